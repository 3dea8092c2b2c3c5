/*
 * Shows a full-screen dialog with a transparent background holding the view_loader layout, and
 * keeps the last created dialog so callers can get it through GetDialog, for example to dismiss
 * it. Each Show builds a new dialog and overwrites the stored reference; if inflation yields no
 * view, nothing is shown and the reference stays as it was.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace RalbeFen.Droid.Controls;

public class CustomLoader
{
    private Android.App.Dialog? _dialog;

    public void Show(Context context, bool cancelable, Action? cancelAction = null)
    {
        var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
        View? view = inflater?.Inflate(Resource.Layout.view_loader, null);
        if (view == null)
        {
            return;
        }

        _dialog = new Android.App.Dialog(context, Resource.Style.Dialog_FullScreen);
        _dialog.SetContentView(view);
        _dialog.SetCancelable(cancelable);
        _dialog.Window?.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
        // cancelAction runs only when the dialog is cancelled, not when it is dismissed directly.
        _dialog.CancelEvent += (_, _) => { cancelAction?.Invoke(); };
        _dialog.Show();
    }

    public Android.App.Dialog? GetDialog()
    {
        return _dialog;
    }
}
