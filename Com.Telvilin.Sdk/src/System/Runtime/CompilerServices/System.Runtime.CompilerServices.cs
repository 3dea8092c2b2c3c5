/*
 * Declares internal NullableAttribute and NullableContextAttribute, which the C# compiler looks up
 * by name to record nullable reference annotations in metadata. The AttributeUsage lists set where
 * each attribute may appear.
 */
using System;

namespace System.Runtime.CompilerServices {
    #pragma warning disable CS0169
    #pragma warning disable CS0618
    [global::System.AttributeUsageAttribute ((global::System.AttributeTargets.Class | global::System.AttributeTargets.Event | global::System.AttributeTargets.Field | global::System.AttributeTargets.GenericParameter | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Property | global::System.AttributeTargets.ReturnValue), AllowMultiple=false, Inherited=false)]
    internal sealed class NullableAttribute : global::System.Attribute {
        /// <summary>
        /// Both constructors discard their argument; the compiler reads the encoded bytes from
        /// metadata, not from a stored field.
        /// </summary>
        public NullableAttribute (byte e) {
        }

        public NullableAttribute (byte[] e) {
        }
    }

    [global::System.AttributeUsageAttribute ((global::System.AttributeTargets.Class | global::System.AttributeTargets.Delegate | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Method | global::System.AttributeTargets.Struct), AllowMultiple=false, Inherited=false)]
    internal sealed class NullableContextAttribute : global::System.Attribute {
        public NullableContextAttribute (byte e) {
        }
    }
    #pragma warning restore CS0169
    #pragma warning restore CS0618
}
