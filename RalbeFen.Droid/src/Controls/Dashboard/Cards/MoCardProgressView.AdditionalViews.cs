using System.Linq;

namespace RalbeFen.Droid.Controls.Dashboard.Cards
{
    public sealed partial class MoCardProgressView
    {
        /// <summary>
        /// Removes the views of the previous buckets and adds a separator and a section for each
        /// current bucket, in order.
        /// </summary>
        private void InflateViewsForAdditionalViewsAndRemovePrevious()
        {
            _expandableViews.ForEach(RemoveView);
            _expandableViews.Clear();

            foreach (var view in _additionalBuckets.SelectMany(InflateAdditionalViewAndSetData))
            {
                _expandableViews.Add(view);
                InflateAndShowExpandableView(view);
            }

            SetChildrenMargins();
        }
    }
}
