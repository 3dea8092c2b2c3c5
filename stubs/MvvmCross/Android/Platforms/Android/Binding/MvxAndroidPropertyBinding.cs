// Stands in for MvvmCross's Android platform (MvxAndroidPropertyBinding): names of the Android binding
// targets, for For(v => v.BindClick()).
using Android.Views;

namespace MvvmCross.Platforms.Android.Binding;

public static class MvxAndroidPropertyBinding
{
    public const string View_Click = "Click";

    public static string BindClick(this View view) => View_Click;
}
