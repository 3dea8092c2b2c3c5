// Stands in for MvvmCross's Android platform (IMvxAndroidCurrentTopActivity): the activity on top, as the
// activity lifecycle tells it.
using Android.App;

namespace MvvmCross.Platforms.Android;

public interface IMvxAndroidCurrentTopActivity
{
    Activity Activity { get; }
}
