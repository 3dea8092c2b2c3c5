// Stands in for MvvmCross's Android platform (MvxViewPagerFragmentPresentationAttribute): the fragment is a
// page of the view pager ViewPagerResourceId.
namespace MvvmCross.Platforms.Android.Presenters.Attributes;

public class MvxViewPagerFragmentPresentationAttribute : MvxFragmentPresentationAttribute
{
    public string Title { get; set; }
    public int ViewPagerResourceId { get; set; }
}
