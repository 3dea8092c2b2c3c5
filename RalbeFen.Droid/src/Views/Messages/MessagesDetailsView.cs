/*
 * Fragment for MessagesDetailsViewModel. OnCreateView inflates its bound layout, passes the view
 * to InitToolbar, calls BindControls and returns the view. The result of base.OnCreateView is not
 * used.
 */
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Messages;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Android.Runtime;

namespace RalbeFen.Droid.Views.Messages
{
    [Register("MessagesDetailsView")]
    public class MessagesDetailsView : BaseFragmentView<MessagesDetailsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.MessagesDetailsView);
            InitToolbar(view);
            
            BindControls();

            return view;
        }

    }
}
