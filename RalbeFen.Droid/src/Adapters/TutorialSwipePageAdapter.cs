/*
 * Supplies tutorial pages to a ViewPager. InstantiateItem inflates one layout per position, fills
 * its icon and two texts from the matching PageItem, adds the view to the container and returns it
 * as the page key. IsViewFromObject and DestroyItem then treat that key as the view itself.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using Object = Java.Lang.Object;

namespace RalbeFen.Droid.Adapters
{
    public class TutorialSwipePageAdapter : PagerAdapter
    {
        private readonly Context _context;

        private readonly PageItem[] _pages;

        public override int Count => _pages.Length;

        public TutorialSwipePageAdapter(Context context, PageItem[] pages)
        {
            _context = context;
            _pages = pages;
        }

        /// <summary>
        /// Immutable data for one page; Image is a drawable resource id passed to SetImageResource.
        /// </summary>
        public class PageItem
        {
            public PageItem(string label, string label2, int image)
            {
                Label = label;

                Label2 = label2;

                Image = image;
            }

            public int Image { get; }

            public string Label { get; }

            public string Label2 { get; }
        }

        public override bool IsViewFromObject(View view, Object @object)
        {
            // A reference comparison, so it matches only the exact view that InstantiateItem
            // returned for this page.
            return view == (LinearLayout) @object;
        }

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            // attachToRoot is false, so the view is not attached here and AddView below adds it
            // once.
            var view = LayoutInflater.From(_context).Inflate(Resource.Layout.item_view_tutorial_page, container, false);

            var pageIcon = view.FindViewById<ImageView>(Resource.Id.page_icon);

            var pageText1 = view.FindViewById<TextView>(Resource.Id.page_text1);

            var pageText2 = view.FindViewById<TextView>(Resource.Id.page_text2);

            pageIcon.SetImageResource(_pages[position].Image);

            pageText1.Text = _pages[position].Label;
            
            pageText2.Text = _pages[position].Label2;

            container.AddView(view);

            return view;
        }

        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            container.RemoveView((LinearLayout) @object);
        }
    }
}
