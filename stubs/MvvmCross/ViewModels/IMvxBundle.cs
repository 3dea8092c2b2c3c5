// Stands in for MvvmCross (IMvxBundle, MvxBundle): string key/value data passed along with navigation and hints.
namespace MvvmCross.ViewModels;

public interface IMvxBundle
{
    IDictionary<string, string> Data { get; }
}

public class MvxBundle : IMvxBundle
{
    public MvxBundle(IDictionary<string, string> data = null)
    {
        Data = data ?? new Dictionary<string, string>();
    }

    public IDictionary<string, string> Data { get; }
}

public static class MvxBundleExtensions
{
    public static IDictionary<string, string> SafeGetData(this IMvxBundle bundle) => bundle?.Data;
}
