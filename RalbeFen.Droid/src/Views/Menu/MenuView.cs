/*
 * Fragment view for MenuViewModel that gives its base class the MainView layout, the
 * PAGE_MORE_TITLE wording, a selected-state drawable, and MainViewModel as the host activity's
 * view model type.
 */
using Android.Runtime;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu;

namespace RalbeFen.Droid.Views.Menu
{
    [Register("MenuView")]
    public class MenuView : FragmentViewWithManualInitialization<MenuViewModel>
    {
        protected override int LayoutId => Resource.Layout.MainView;

        protected override string PresentationAttributeTitle => Wording.PAGE_MORE_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ic_more_selected_24px;

        protected override System.Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}
