/*
 * Abstraction for obtaining new Guid values instead of calling Guid.NewGuid directly.
 */
using System;
namespace RalbeFen.Core.Utils.GuidUtils
{
    public interface IGuid
    {
        Guid NewGuid();
    }
}
