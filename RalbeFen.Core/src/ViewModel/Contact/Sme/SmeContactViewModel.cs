/*
 * Shows one SME consultant received through navigation and offers ways to reach them. Prepare sets
 * the title, description and send-message visibility from the consultant type. It then builds a
 * call row and a copy-email row, each only when its value is non-empty. ContactCommand is created
 * in the constructor, so it exists before Prepare runs. At execution it reads the _consultant and
 * _email set by Prepare, opening chat when both remote config flags are on and an email otherwise.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Contact.Sme;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Contact.Sme;

public class SmeContactViewModel : BaseViewModel<ConsultantData>
{
    private readonly IPlatformUtils _platformUtils;
    private readonly IClipBoardService _clipBoardService;

    private IMvxCommand _contactCommand;
    private string _name;
    private string _description;
    private string _email;
    private ConsultantData _consultant;
    private MvxObservableCollection<SmeContactItem> _contactItems;
    private bool _isSendMessageVisible;

    public override string AnalyticsViewName { get; set; } = "ContactSmeView";

    public string Name
    {
        get => _name;
        private set => SetProperty(ref _name, value);
    }

    public string Description
    {
        get => _description;
        private set => SetProperty(ref _description, value);
    }

    public IMvxCommand ContactCommand
    {
        get => _contactCommand;
        private set => SetProperty(ref _contactCommand, value);
    }

    public bool IsSendMessageVisible
    {
        get => _isSendMessageVisible;
        private set => SetProperty(ref _isSendMessageVisible, value);
    }

    public MvxObservableCollection<SmeContactItem> ContactItems
    {
        get => _contactItems;
        private set => SetProperty(ref _contactItems, value);
    }

    public SmeContactViewModel(IPlatformUtils platformUtils, IClipBoardService clipBoardService)
    {
        Title = Wording.PAGE_CONTACT_TITLE;
        _platformUtils = platformUtils;
        _clipBoardService = clipBoardService;
        InitializeCommands();
    }

    public override void Prepare(ConsultantData parameter)
    {
        // A null parameter returns before anything is set, which leaves Name, Description and
        // ContactItems null and the title generic.
        if (parameter is null)
        {
            return;
        }

        _consultant = parameter;

        // Types other than Service and Sales match no case, so Title keeps the generic contact
        // title from the constructor and IsSendMessageVisible stays false.
        switch (_consultant.Type)
        {
            case ConsultantType.Service:
                Title = Wording.PAGE_SME_CONTACT_SERVICE_CONSULTANT_DESCRIPTION;
                Description = Wording.PAGE_SME_CONTACT_SERVICE_CONSULTANT_DESCRIPTION;
                IsSendMessageVisible = true;
                break;
            case ConsultantType.Sales:
                Title = Wording.PAGE_SME_CONTACT_SALES_CONSULTANT_DESCRIPTION;
                Description = Wording.PAGE_SME_CONTACT_SALES_CONSULTANT_DESCRIPTION;
                IsSendMessageVisible = false;
                break;
        }

        Name = _consultant.Name;
        _email = _consultant.Email;

        // Rows are always ordered phone first, then email; a consultant with neither gets an empty
        // list rather than null. Only the call button text is upper-cased.
        var items = new List<SmeContactItem>();
        if (!string.IsNullOrEmpty(_consultant.Number))
        {
            items.Add(new SmeContactItem
            {
                Description = Wording.PAGE_SME_CONTACT_CONSULTANT_NUMBER_INFO,
                EmailOrNumberValue = _consultant.Number,
                ButtonText = Wording.PAGE_SME_CONTACT_CONSULTANT_CALL.ToUpper(),
                Action = CallAction(_consultant.Number)
            });
        }

        if (!string.IsNullOrEmpty(_consultant.Email))
        {
            items.Add(new SmeContactItem
            {
                Description = Wording.PAGE_SME_CONTACT_CONSULTANT_EMAIL_INFO,
                EmailOrNumberValue = _consultant.Email,
                ButtonText = Wording.PAGE_SME_CONTACT_CONSULTANT_COPY_EMAIL,
                Action = CopyEmailAction(_consultant.Email)
            });
        }

        ContactItems = new MvxObservableCollection<SmeContactItem>(items);
    }

    private void InitializeCommands()
    {
        // Chat needs both flags. Its process type is Sales for a Sales consultant, and Sme for any
        // other type or when Prepare received null. Otherwise it falls back to email, passing the
        // consultant email wording and an empty string.
        ContactCommand = new MvxAsyncCommand(async () =>
        {
            if (RemoteConfigService.IsSmeChatCloserEnabled() && RemoteConfigService.IsChatEnabled())
            {
                AnalyticsService.TrackButtonClick("sendMessage", AnalyticsViewName);
                await NavigationService.Navigate<Support.Chat.ChatViewModel, ChatArgs>(new ChatArgs(_consultant?.Type == ConsultantType.Sales ? ContactProcessType.Sales : ContactProcessType.Sme));
                return;
            }

            AnalyticsService.TrackButtonClick("sendEmail", AnalyticsViewName);
            _platformUtils.OpenEmail(_email, Wording.PAGE_SME_CONTACT_CONSULTANT_TITLE_EMAIL, string.Empty);
        });
    }

    /// <summary>
    /// Each item captures its own email. The info alert is set through ErrorMessageIcon and
    /// ErrorMessage only when the clipboard call reports success; on failure nothing is shown.
    /// </summary>
    private IMvxCommand CopyEmailAction(string consultantEmail)
    {
        return new AnalyticsCommand(() =>
        {
            var wasEmailSuccessfullyCopied = _clipBoardService.SetClipboardString(consultantEmail);
            if (!wasEmailSuccessfullyCopied)
            {
                return;
            }

            ErrorMessageIcon = AlertIcon.Info;
            ErrorMessage = Wording.PAGE_SME_CONTACT_EMAIL_COPY;
        }, "copyEmail", AnalyticsViewName);
    }

    /// <summary>
    /// Captures the number for this row and hands it to the dialer; the command is labelled
    /// 'openDialer'.
    /// </summary>
    private IMvxCommand CallAction(string consultantNumber)
    {
        return new AnalyticsCommand(
            () => { _platformUtils.OpenDialer(consultantNumber); },
            "openDialer",
            AnalyticsViewName);
    }
}
