// Stands in for MvvmCross's Android platform (MvxAndroidMainThreadDispatcher): the app's UI-thread dispatcher.
// The stand-in host runs the app on one thread, so the action runs at once, as the core dispatcher does.
using MvvmCross.Base;

namespace MvvmCross.Platforms.Android.Views;

public class MvxAndroidMainThreadDispatcher : MvxMainThreadAsyncDispatcher
{
}
