/*
 * Fragment for MessagesViewModel that inflates a bound message list and sets up its toolbar and
 * bindings. It then attaches touch gesture handling to the list's recycler view.
 */
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using RalbeFen.Core.ViewModel.Messages;
using RalbeFen.Droid.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Android.Runtime;

namespace RalbeFen.Droid.Views.Messages
{
    [Register("MessagesView")]
    public class MessagesView : BaseFragmentView<MessagesViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.MessagesView);

            InitToolbar(view);
            BindControls();

            InitControls(view);

            return view;
        }

        /// <summary>
        /// Static because it works only on the view it is given. It finds messageRecyclerView and
        /// attaches an ItemTouchHelper whose behaviour comes from
        /// SwipeToDismissTouchHelperCallback. It must run after BindingInflate so there is a view
        /// to search.
        /// </summary>
        private static void InitControls(View view)
        {
            var recyclerView = view.FindViewById<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>(Resource.Id.messageRecyclerView);
            var itemTouchHelper = new ItemTouchHelper(new SwipeToDismissTouchHelperCallback());
            itemTouchHelper.AttachToRecyclerView(recyclerView);
        }
    }
}
