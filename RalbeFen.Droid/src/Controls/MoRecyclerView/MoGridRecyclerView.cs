/*
 * MvxRecyclerView laid out as a grid whose column count comes from the mo_grid_rv_columnCount
 * attribute, defaulting to 1, and can be changed later. Each change of count installs a new
 * GridLayoutManager.
 */
using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    public sealed class MoGridRecyclerView : MvxRecyclerView
    {
        /// <summary>
        /// Starts at int.MinValue so that the constructor's first assignment always differs and
        /// installs a layout manager.
        /// </summary>
        private int _columnCount = int.MinValue;
        
        public int ColumnCount
        {
            get => _columnCount;

            set
            {
                // Setting the same count keeps the current layout manager.
                if (_columnCount == value)
                {
                    return;
                }

                _columnCount = value;

                var layoutManager = new GridLayoutManager(Context, value);
                
                SetLayoutManager(layoutManager);
            }
        }

        public MoGridRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var attr = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoGridRecyclerView);

            ColumnCount = attr.GetInteger(Resource.Styleable.MoGridRecyclerView_mo_grid_rv_columnCount,
                1);
            
            attr.Recycle();
        }
    }
}
