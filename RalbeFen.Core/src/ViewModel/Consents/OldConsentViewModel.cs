/*
 * Lists previously given consents passed in as the navigation argument. Prepare wraps the given
 * items in a new observable collection assigned to the bindable Items property, and a null
 * argument leaves Items null.
 */
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Consents;

public class OldConsentViewModel : BaseViewModel<IList<OldConsentItem>>
{
    private MvxObservableCollection<OldConsentItem> _oldConsents;

    public MvxObservableCollection<OldConsentItem> Items
    {
        get => _oldConsents;
        set => SetProperty(ref _oldConsents, value);
    }

    public override string AnalyticsViewName { get; set; } = nameof(OldConsentViewModel);

    public OldConsentViewModel()
    {
        Title = Resources.Wording.PAGE_CONSENT_DETAILS_OLD_TEXT;
    }

    public override void Prepare(IList<OldConsentItem> parameter)
    {
        if (parameter == null)
            return;

        Items = new MvxObservableCollection<OldConsentItem>(parameter);
    }
}
