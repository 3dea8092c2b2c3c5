/*
 * Implements IGuid by returning Guid.NewGuid() on every call.
 */
using System;
namespace RalbeFen.Core.Utils.GuidUtils
{
    public class GuidAdapter : IGuid
    {
        public Guid NewGuid()
        {
            return Guid.NewGuid();
        }
    }
}
