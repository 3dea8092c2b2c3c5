/*
 * A text input field that runs an optional command when the user lifts a finger over its
 * right-hand compound drawable. SetClickCommand stores the command. OnTouchEvent checks each
 * touch-up against the drawable's horizontal span and passes every other touch to the base field.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Google.Android.Material.TextField;
using MvvmCross.Commands;

namespace RalbeFen.Droid.Controls
{
    public class EditInputTextWithImage : TextInputEditText
    {
        #region CONSTANT

        /// <summary>
        /// This is an index into GetCompoundDrawables, which returns the left, top, right and
        /// bottom drawables in that order.
        /// </summary>
        private const int DRAWABLE_RIGHT = 2;

        #endregion

        #region PROPERTY

        /// <summary>
        /// This is null until SetClickCommand is called. While it is null, a tap on the drawable is
        /// still consumed, but nothing runs.
        /// </summary>
        private IMvxCommand ClickCommand { get; set; }

        #endregion

        #region CONSTRUCTORS

        public EditInputTextWithImage(Context context) : base(context)
        {
        }

        public EditInputTextWithImage(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public EditInputTextWithImage(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
            defStyleAttr)
        {
        }

        #endregion

        #region METHODS

        public void SetClickCommand(IMvxCommand command)
        {
            ClickCommand = command;
        }

        #endregion

        #region OVERRIDES

        /// <summary>
        /// Example: with a width of 400 and a 48-wide drawable, an Up at X 352 or more runs the
        /// command. It returns true, so the base field never sees that Up.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            // Down and Move always go to the base field, so normal press handling still starts
            // before the Up is checked.
            if (e.Action != MotionEventActions.Up)
                return base.OnTouchEvent(e);

            // Compares the view-relative X with the view's width minus the drawable width; this needs a
            // right drawable, or the index returns null.
            if (!(e.GetX() >= Width - GetCompoundDrawables()[DRAWABLE_RIGHT].Bounds.Width()))
                return base.OnTouchEvent(e);

            ClickCommand?.Execute();
            return true;
        }

        #endregion
    }
}
