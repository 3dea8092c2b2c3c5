/*
 * Has the same layout, title and drawable as MenuView, but binds QuickMenuViewModel and names
 * QuickMainViewModel as the view model type of the host activity.
 */
using Android.Runtime;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu;

namespace RalbeFen.Droid.Views.Menu
{
    [Register("QuickMenuView")]
    public class QuickMenuView : FragmentViewWithManualInitialization<QuickMenuViewModel>
    {
        protected override int LayoutId => Resource.Layout.MainView;

        protected override string PresentationAttributeTitle => Wording.PAGE_MORE_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ic_more_selected_24px;

        protected override System.Type ActivityHostViewModelType => typeof(QuickMainViewModel);
    }
}
