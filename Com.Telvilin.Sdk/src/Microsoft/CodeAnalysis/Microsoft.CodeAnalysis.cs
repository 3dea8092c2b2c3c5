/*
 * Declares an internal, sealed EmbeddedAttribute with no members in Microsoft.CodeAnalysis.
 */
using System;

namespace Microsoft.CodeAnalysis {
    #pragma warning disable CS0169
    #pragma warning disable CS0618
    internal sealed class EmbeddedAttribute : global::System.Attribute {
    }
    #pragma warning restore CS0169
    #pragma warning restore CS0618
}
