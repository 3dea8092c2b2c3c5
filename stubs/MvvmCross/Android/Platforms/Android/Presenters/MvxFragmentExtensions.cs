// Stands in for MvvmCross's Android platform (FragmentJavaName): the Java name of a fragment class, under
// which the presenter tags fragments and their back-stack entries: its [Register] name, else its full name.
using Android.Runtime;
using System.Reflection;

namespace MvvmCross.Platforms.Android.Presenters;

public static class MvxFragmentExtensions
{
    public static string FragmentJavaName(this Type fragmentType)
        => fragmentType.GetCustomAttribute<RegisterAttribute>(false)?.Name.Replace('/', '.') ?? fragmentType.FullName;
}
