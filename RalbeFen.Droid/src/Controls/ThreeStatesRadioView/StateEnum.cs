/*
 * The three states of the radio view; None is zero, so an unset field of this type holds None.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using RalbeFen.Core.Utils;
using RalbeFen.Utils;

namespace RalbeFen.Droid.Controls.ThreeStatesRadioView
{
    public enum StateEnum
    {
        None,
        Success,
        Failed
    }
}
