/*
 * Loads the SME consultants for the current user and turns each one into a contact item whose
 * command opens SmeContactViewModel for that consultant. Initialize runs the load through
 * HandleFuncAndErrors. The progress indicator is shown at the start, and the after-action hides
 * it. A NoConsultantException is caught in the HandleDomainException override and becomes
 * HasConsultant = false, with no call to the base handler. Any other exception goes to the base
 * handler, together with a second-button action that closes this page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Contact.Sme;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts.Sme;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Navigation;

namespace RalbeFen.Core.ViewModel.Contact.Sme;

public class SmeConsultantsViewModel : BaseViewModel
{
    private readonly ISmeContactService _smeContactService;
    private ObservableCollection<SmeConsultantContactItem> _consultantItems;
    private bool _hasConsultant;

    public override string AnalyticsViewName { get; set; } = "SmeConsultantsView";

    public ObservableCollection<SmeConsultantContactItem> ConsultantItems
    {
        get => _consultantItems;
        private set => SetProperty(ref _consultantItems, value);
    }

    public bool HasConsultant
    {
        get => _hasConsultant;
        private set => SetProperty(ref _hasConsultant, value);
    }

    public string NoConsultantTitle { get; } = Wording.PAGE_SME_CONTACT_NO_CONSULTANT_TITLE;

    public string NoConsultantDescription { get; } = Wording.PAGE_SME_CONTACT_CONSULTANT_ERROR_DESCRIPTION;

    public SmeConsultantsViewModel(ISmeContactService smeContactService)
    {
        _smeContactService = smeContactService;
        Title = Wording.PAGE_CONTACT_TITLE;
    }

    /// <summary>
    /// HasConsultant turns true only after the data has loaded and been mapped. It stays false
    /// before the load and is set back to false by the override below when no consultant exists.
    /// </summary>
    public override Task Initialize()
    {
        return HandleFuncAndErrors(
            async () =>
            {
                IsProgressVisible = true;
                var consultantsData = await _smeContactService.GetConsultantsData(this);
                ConsultantItems = new ObservableCollection<SmeConsultantContactItem>(
                    CreateConsultantContactItems(consultantsData));
                HasConsultant = true;
            },
            () => { IsProgressVisible = false; },
            secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
    }

    protected override async Task HandleDomainException(Func<Task> mainFunc, Action afterExecuteFunc, string title,
        string errorMessage,
        Exception ex,
        string secondButtonText = null, Func<Task> secondButtonAction = null, Func<Task> tryAgainFunc = null,
        bool shouldHandleForbiddenApiException = true)
    {
        // Returning here skips the base handler, so this case raises no error prompt. The override
        // still invokes afterExecuteFunc, which when it comes from Initialize hides the progress
        // indicator.
        if (ex is NoConsultantException)
        {
            HasConsultant = false;
            afterExecuteFunc?.Invoke();
            return;
        }

        await base.HandleDomainException(
            mainFunc,
            afterExecuteFunc,
            title,
            errorMessage,
            ex,
            secondButtonText,
            secondButtonAction,
            tryAgainFunc,
            shouldHandleForbiddenApiException);
    }

    /// <summary>
    /// Chooses each description by type: Sales gets the sales wording, and every other type gets
    /// the service wording. Each command navigates with the same ConsultantData and is labelled
    /// 'chooseSmeConsultant' with the type name, such as 'Sales'. The Select is lazy and is
    /// enumerated by the ObservableCollection constructor in Initialize.
    /// </summary>
    private IEnumerable<SmeConsultantContactItem> CreateConsultantContactItems(
        IEnumerable<ConsultantData> consultantsData)
    {
        return consultantsData.Select(consultantData => new SmeConsultantContactItem(
            consultantData.Type == ConsultantType.Sales ? Wording.PAGE_SME_CONTACT_SALES_CONSULTANT_DESCRIPTION : Wording.PAGE_SME_CONTACT_SERVICE_CONSULTANT_DESCRIPTION,
            new AnalyticsAsyncCommand(
                () => NavigationService.Navigate<SmeContactViewModel, ConsultantData>(consultantData),
                "chooseSmeConsultant",
                AnalyticsViewName,
                new Dictionary<string, string>()
                {
                    { "consultantType", consultantData.Type.ToString() }
                })));
    }
}
