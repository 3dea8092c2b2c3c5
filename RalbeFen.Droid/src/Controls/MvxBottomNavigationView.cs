using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Navigation;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;

namespace RalbeFen.Droid.Controls
{
    /// <summary>
    /// Bottom bar whose items each stand for a tab view model; the presenter adds the items, and
    /// picking one asks the presenter to switch to that view model's tab.
    /// </summary>
    public class MvxBottomNavigationView : BottomNavigationView, NavigationBarView.IOnItemSelectedListener
    {
        private readonly Dictionary<IMenuItem, Type> _viewModelsByItem = new Dictionary<IMenuItem, Type>();

        public MvxBottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            SetOnItemSelectedListener(this);
        }

        public int ItemCount => _viewModelsByItem.Count;

        public void AddItem(IMenuItem item, Type viewModelType)
        {
            _viewModelsByItem.Add(item, viewModelType);
        }

        public IMenuItem FindItemByViewModel(Type viewModelType)
        {
            return _viewModelsByItem.FirstOrDefault(pair => pair.Value == viewModelType).Key;
        }

        public bool OnNavigationItemSelected(IMenuItem item)
        {
            if (!_viewModelsByItem.TryGetValue(item, out var viewModelType))
                return false;

            Mvx.IoCProvider.Resolve<IMvxNavigationService>().ChangePresentation(new MvxPagePresentationHint(viewModelType));
            return true;
        }
    }
}
