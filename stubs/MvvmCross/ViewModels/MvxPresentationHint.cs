// Stands in for MvvmCross (MvxPresentationHint): a request to the view side to change what is shown.
namespace MvvmCross.ViewModels;

public abstract class MvxPresentationHint
{
    protected MvxPresentationHint()
    {
        Body = new MvxBundle();
    }

    protected MvxPresentationHint(MvxBundle body)
    {
        Body = body;
    }

    public MvxBundle Body { get; }
}
