/*
 * Carries a header and description into a read-only consent detail page. The page title is fixed
 * in the constructor, and Prepare copies the two texts into bindable properties; a null argument
 * leaves both properties null.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Consents;

public class InfoDetailsArgs
{
    public string Header { get; }
    public string Description { get; }
    public InfoDetailsArgs(string header, string description)
    {
        Header = header;
        Description = description;
    }
}

public class InfoDetailsConsentsViewModel : BaseViewModel<InfoDetailsArgs>
{
    private string _header;
    private string _description;
    public string Header
    {
        get => _header;
        set => SetProperty(ref _header, value);
    }

    public string Description
    {
        get => _description;
        set => SetProperty(ref _description, value);
    }
    
    public override string AnalyticsViewName { get; set; } = nameof(InfoDetailsConsentsViewModel);
    
    public InfoDetailsConsentsViewModel()
    {
        Title = Resources.Wording.PAGE_CONSENTS_INFO_BUTTON;
    }

    public override void Prepare(InfoDetailsArgs parameter)
    {
        // Without arguments the page still opens, just with empty header and description bindings.
        if (parameter == null)
            return;

        Header = parameter.Header;
        Description = parameter.Description;
    }
}
