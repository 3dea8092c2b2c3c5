/*
 * Declares the two attributes that carry nullable reference annotations in metadata.
 * NullableAttribute holds flags for a single item. NullableContextAttribute holds one default flag
 * for a whole type or method.
 */
#pragma warning disable 1591

namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)
    ]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte flag)
        {
            // A single flag is stored as a one-element array, so readers can always treat
            // NullableFlags as an array.
            this.NullableFlags = new[] { flag };
        }

        public NullableAttribute(byte[] flags)
        {
            this.NullableFlags = flags;
        }
    }

    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Struct,
        AllowMultiple = false,
        Inherited = false)
    ]
    internal sealed class NullableContextAttribute : Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            this.Flag = flag;
        }
    }
}
