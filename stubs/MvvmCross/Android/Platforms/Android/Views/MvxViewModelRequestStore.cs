// Stands in for MvvmCross's Android platform (the view model request an activity's intent carries): the
// presenter keeps the request under a number put in the intent's extras; the started activity takes it back.
using Android.Content;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views;

public static class MvxViewModelRequestStore
{
    public const string ExtraKey = "MvxViewModelRequestKey";

    private static readonly Dictionary<int, MvxViewModelRequest> Requests = new();
    private static int _lastKey;

    public static void Put(Intent intent, MvxViewModelRequest request)
    {
        lock (Requests)
        {
            Requests[++_lastKey] = request;
            intent.PutExtra(ExtraKey, _lastKey);
        }
    }

    public static MvxViewModelRequest Take(Intent intent)
    {
        var key = intent?.GetIntExtra(ExtraKey, 0) ?? 0;
        lock (Requests)
            return Requests.Remove(key, out var request) ? request : null;
    }
}
