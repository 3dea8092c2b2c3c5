/*
 * Stands in for a dashboard item that has no dedicated view: a card holding one TextView with a
 * message naming the assigned view model's runtime type.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using AndroidX.CardView.Widget;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Droid.Controls.Dashboard
{
    public class TmpDashboardView : CardView
    {
        private BaseViewModel _dataContext;
        private readonly TextView _errorTextView;

        public BaseViewModel DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                // The text is written only for a non-null model; clearing the model leaves the
                // last message in place.
                if (_dataContext != null)
                    _errorTextView.Text = $"Brak widoku dla {_dataContext.GetType()}";
            }
        }

        public TmpDashboardView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // The TextView is created in code and added as the card's only child, so no layout is
            // inflated.
            _errorTextView = new TextView(context);
            AddView(_errorTextView);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DataContext = null;

            base.Dispose(disposing);
        }
    }
}
