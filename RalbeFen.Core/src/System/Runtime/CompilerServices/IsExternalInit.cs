/*
 * Lets the compiler accept init-only setters and records on older target frameworks.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class IsExternalInit { }
}
