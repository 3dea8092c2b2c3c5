// Stands in for the Android host (Mono.Android): the ids of the platform's own resources.
namespace Android;

public sealed partial class Resource
{
	public sealed partial class Id
	{
		public const int Content = 0x01020002;
	}
}
