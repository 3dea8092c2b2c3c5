// Stands in for MvvmCross's Android platform (MvxTabLayoutPresentationAttribute): the fragment is a page of a
// view pager shown with the tab layout TabLayoutResourceId.
namespace MvvmCross.Platforms.Android.Presenters.Attributes;

public class MvxTabLayoutPresentationAttribute : MvxViewPagerFragmentPresentationAttribute
{
    public int TabLayoutResourceId { get; set; }
}
