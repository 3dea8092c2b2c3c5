using System;

namespace RalbeFen.Core.Utils.Attributes
{
    /// <summary>
    /// Marks a property whose changes the bound view must be told about.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyChangedAttribute : Attribute
    {
    }
}
