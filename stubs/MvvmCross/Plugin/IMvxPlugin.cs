// Stands in for MvvmCross (IMvxPlugin): a plugin registers its services in the container when loaded.
namespace MvvmCross.Plugin;

public interface IMvxPlugin
{
    void Load();
}
