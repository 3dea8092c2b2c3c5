// Stands in for MvvmCross's Android platform (MvxActivityPresentationAttribute): the view is an activity,
// started with these extras.
using Android.OS;
using MvvmCross.Presenters.Attributes;

namespace MvvmCross.Platforms.Android.Presenters.Attributes;

public class MvxActivityPresentationAttribute : MvxBasePresentationAttribute
{
    public Bundle Extras { get; set; }
}
