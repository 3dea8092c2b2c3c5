/*
 * Carries nullable reference type annotation flags for a type, stored as a byte array with one
 * entry per type position.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// The single-flag form wraps the value in a one-element array.
        /// </summary>
        public NullableAttribute(byte value)
        {
            this.NullableFlags = new byte[1] { value };
        }
        public NullableAttribute(byte[] value)
        {
            this.NullableFlags = value;
        }
    }
}
