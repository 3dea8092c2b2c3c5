// Stands in for MvvmCross's Android platform (IMvxAndroidGlobals): the application context of the app.
using Android.Content;

namespace MvvmCross.Platforms.Android;

public interface IMvxAndroidGlobals
{
    Context ApplicationContext { get; }
}
