/*
 * Creates new Guid values through an interface that can be injected instead of calling the static
 * Guid.NewGuid.
 */
using System;


namespace RalbeFen.Core.Utils.GuidUtils
{
    public interface IGuid
    {
        Guid NewGuid();
    }
}
