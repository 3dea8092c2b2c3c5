/*
 * A "what's new" carousel activity. It builds three pages, feeds them to a ViewPager adapter, and
 * draws one indicator dot per page. Each page selection highlights that page's dot and is logged
 * to analytics. Initialize must run before SetCountIndicator, because it fills ItemPages, which
 * sizes the dots, and finds _pageIndicator.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Droid.Adapters;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross;
using System.Collections.Generic;
using Android.Views;
using AToolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace RalbeFen.Droid.Views.Login
{
    [RootActivityPresentation]
    [Activity(Label = "WhatsNewView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class WhatsNewView : BaseView<WhatsNewViewModel>, AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener,
        View.IOnClickListener
    {
        #region PRIVATE VARIABLES

        /// <summary>
        /// ItemPages is filled once in Initialize. ItemCount comes from it, and it sizes _dots.
        /// </summary>
        private List<TutorialSwipePageAdapter.PageItem> ItemPages = new List<TutorialSwipePageAdapter.PageItem>();
        private IAnalyticsService _analyticsService;
        private AndroidX.ViewPager.Widget.ViewPager _introImages;
        private LinearLayout _pageIndicator;
        /// <summary>
        /// There is one dot per page, sharing its index with ItemPages and the pager positions.
        /// </summary>
        private ImageView[] _dots;
        private TutorialSwipePageAdapter _adapter;

        private int ItemCount => ItemPages.Count;

        #endregion

        #region CONSTRUCTORS

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.PageWhatsNewXamarin);
            Initialize();
            SetCountIndicator();
            BindControls();
        }

        #endregion

        #region METHODS

        private void Initialize()
        {
            ItemPages.Add(new TutorialSwipePageAdapter.PageItem(Wording.PAGE_WHATSNEW_PAGE1_FIRSTLINE_TEXT,
                Wording.PAGE_WHATSNEW_PAGE1_SECONDLINE_TEXT, Resource.Drawable.ADD_Icon_Plan));
            ItemPages.Add(new TutorialSwipePageAdapter.PageItem(Wording.PAGE_WHATSNEW_PAGE2_FIRSTLINE_TEXT,
                Wording.PAGE_WHATSNEW_PAGE2_SECONDLINE_TEXT, Resource.Drawable.ADD_Icon_Zoom));
            ItemPages.Add(new TutorialSwipePageAdapter.PageItem(Wording.PAGE_WHATSNEW_PAGE3_FIRSTLINE_TEXT,
                Wording.PAGE_WHATSNEW_PAGE3_SECONDLINE_TEXT, Resource.Drawable.ADD_Icon_Bigger_Data_Pool));

            _introImages = FindViewById<AndroidX.ViewPager.Widget.ViewPager>(Resource.Id.imagesPlusFonctionalitesSwiper);
            _pageIndicator = FindViewById<LinearLayout>(Resource.Id.interactionLineCarouselRadioButton);

            // ToArray hands the adapter a new array, so later changes to ItemPages do not reach
            // it.
            _adapter = new TutorialSwipePageAdapter(this, ItemPages.ToArray());
            _introImages.Adapter = _adapter;
            _introImages.CurrentItem = 0;
            // This activity is registered as the listener, so OnPageSelected receives page
            // changes.
            _introImages.AddOnPageChangeListener(this);
            // The analytics service is resolved from the MvvmCross IoC container and used in
            // OnPageSelected.
            _analyticsService = Mvx.IoCProvider.Resolve<IAnalyticsService>();
        }

        private void SetCountIndicator()
        {
            _dots = new ImageView[ItemCount];
            // Existing children are cleared first, so the layout holds exactly ItemCount dots.
            _pageIndicator.RemoveAllViews();

            for (var i = 0; i < ItemCount; i++)
            {
                _dots[i] = new ImageView(this);

                _dots[i].SetImageResource(Resource.Drawable.NON);

                var paramDot = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);
                // SetMargins takes pixels, so each dot gets 4 px on its left and right.
                paramDot.SetMargins(4, 0, 4, 0);

                _pageIndicator.AddView(_dots[i], paramDot);
            }

            // The first dot is lit to match CurrentItem 0. This needs at least one page, or the
            // index is out of range.
            _dots[0].SetImageResource(Resource.Drawable.OUI);
        }

        public void OnClick(View v)
        {
        }

        /// <summary>
        /// This is required by IOnPageChangeListener and does nothing.
        /// </summary>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        /// <summary>
        /// All dots are reset, then the selected one is lit. The analytics name is 1-based.
        /// Example: position 2 logs "content3" with the third page's label.
        /// </summary>
        public void OnPageSelected(int position)
        {
            for (var i = 0; i < ItemCount; i++)
                _dots[i].SetImageResource(Resource.Drawable.NON);

            _dots[position].SetImageResource(Resource.Drawable.OUI);
            _analyticsService.TrackSwipe($"content{position + 1}", ItemPages[position].Label, "WhatsNewView");
        }

        #endregion
    }
}
