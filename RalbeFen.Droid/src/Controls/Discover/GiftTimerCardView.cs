/*
 * A card that inflates a counter label and a unit label and exposes their texts as string
 * properties. When measuring, the height spec becomes whichever spec has the larger size, so the
 * card is at least as tall as it is wide.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;

namespace RalbeFen.Droid.Controls.Discover
{
    public class GiftTimerCardView : CardView
    {
        private readonly TextView _counterTextView;
        private readonly TextView _unitTextView;

        public string Counter
        {
            get => _counterTextView.Text;
            set
            {
                // Skips the assignment when the text is unchanged.
                if (value == _counterTextView.Text)
                {
                    return;
                }

                _counterTextView.Text = value;
            }
        }

        public string Unit
        {
            get => _unitTextView.Text;
            set
            {
                if (value == _unitTextView.Text)
                {
                    return;
                }

                _unitTextView.Text = value;
            }
        }

        public GiftTimerCardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            View view = Inflate(context, Resource.Layout.gift_timer_card_view, this);
            // If inflation returns null, the text view fields are left unset.
            if (view == null)
            {
                return;
            }

            _counterTextView = view.FindViewById<TextView>(Resource.Id.lblCounter);
            _unitTextView = view.FindViewById<TextView>(Resource.Id.lblTimeUnit);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The whole width spec, mode included, can take the height's place. Width 300 and
            // height 200 measure with height 300, while width 200 and height 300 keep height 300.
            int size = MeasureSpec.GetSize(heightMeasureSpec) < MeasureSpec.GetSize(widthMeasureSpec) ? widthMeasureSpec : heightMeasureSpec;
            base.OnMeasure(widthMeasureSpec, size);
        }
    }
}
