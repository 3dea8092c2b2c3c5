// Stands in for MvvmCross (MvxViewModelRequest, MvxViewModelInstanceRequest): what navigation hands to
// the view side: the view model type and, for an instance request, the view model already built.
namespace MvvmCross.ViewModels;

public class MvxViewModelRequest
{
    public MvxViewModelRequest()
    {
    }

    public MvxViewModelRequest(Type viewModelType, IMvxBundle parameterBundle = null, IMvxBundle presentationBundle = null)
    {
        ViewModelType = viewModelType;
        ParameterValues = parameterBundle?.SafeGetData();
        PresentationValues = presentationBundle?.SafeGetData();
    }

    public Type ViewModelType { get; set; }
    public IDictionary<string, string> ParameterValues { get; set; }
    public IDictionary<string, string> PresentationValues { get; set; }
}

public class MvxViewModelInstanceRequest : MvxViewModelRequest
{
    public MvxViewModelInstanceRequest(Type viewModelType) : base(viewModelType)
    {
    }

    public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance) : base(viewModelInstance.GetType())
    {
        ViewModelInstance = viewModelInstance;
    }

    public IMvxViewModel ViewModelInstance { get; set; }
}
