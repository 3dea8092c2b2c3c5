/*
 * Shows one FAQ entry picked by id. MvvmCross calls Prepare before Initialize, so Prepare fetches
 * the entry from the FAQ service and Initialize then uses it. If nothing was found, Initialize
 * shows the default error alert; otherwise it copies the answer, question and button text into
 * bindable properties. When the entry carries an action, Initialize also builds ActionCommand,
 * which sends analytics parameters and runs that action through the action command factory.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Faq;
using RalbeFen.Core.Services.Faq;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Login
{
    public class FaqQuestionViewModel : BaseViewModel<int>
    {
        #region Properties and attributes

        private readonly IFaqService _faqService;
        private readonly IActionCommandFactory _actionCommandFactory;

        private string _answer;
        public string Answer
        {
            get => _answer;
            set => SetProperty(ref _answer, value);
        }

        private string _question;
        public string Question
        {
            get => _question;
            set => SetProperty(ref _question, value);
        }

        private string _btnText;
        public string ButtonText
        {
            get => _btnText;
            set => SetProperty(ref _btnText, value);
        }

        public IMvxAsyncCommand ActionCommand { get; private set; }

        private FaqQuestion _faqQuestion;

        public override string AnalyticsViewName { get; set; } = "FaqQuestionView";

        #endregion // Properties and attributes

        #region Constructors

        public FaqQuestionViewModel(IFaqService faqService,
            IActionCommandFactory actionCommandFactory)
        {
            _faqService = faqService;
            _actionCommandFactory = actionCommandFactory;
            Title = Wording.PAGE_LOGIN_FAQ_TITLE;
        }
        #endregion // Constructors

        #region Life cycle management

        public override async Task Initialize()
        {
            // _faqQuestion is only assigned in Prepare, so null here means that lookup returned
            // nothing; the properties then stay unset and only the error alert is handed to
            // ExecuteOrRememberFunction.
            if (_faqQuestion == null)
            {
                await ExecuteOrRememberFunction(ShowDefaultErrorAlert);
                return;
            }

            PrepareFaq();
        }

        public override void Prepare(int faqId)
            => _faqQuestion = _faqService.GetFaqQuestionById(faqId);

        #endregion // Life cycle management

        #region Methods

        private MvxAsyncCommand BuildActionCommand(ActionDescriptor actionDescriptor)
        {
            // The dictionary is built each time the command runs, so it uses the current
            // AnalyticsViewName. "faqButtonClick" is used both as the actionType entry and as the
            // name passed to CreateGhostActionTask.
            return new MvxAsyncCommand(() =>
            {
                var actionParameters = new Dictionary<string, string>
                {
                    { "actionType", "faqButtonClick" },
                    { "controlType", "button" },
                    { "screenName", AnalyticsViewName },
                    { "faqButtonAction", actionDescriptor.ActionType.ToString() },
                    { "faqButtonCategory", actionDescriptor.Category.ToString() },
                    { "faqButtonValue", actionDescriptor.Value }
                };
                return _actionCommandFactory.CreateGhostActionTask(actionDescriptor, "faqButtonClick", actionParameters);
            });
        }
        private void PrepareFaq()
        {
            Answer = _faqQuestion.Answer;
            Question = _faqQuestion.Question;
            // When the entry has no action, ActionCommand is null, so no command is available to
            // bind.
            ActionCommand = _faqQuestion.Action == null ? null : BuildActionCommand(_faqQuestion.Action);
            ButtonText = _faqQuestion.ButtonText;
        }

        #endregion // Methods
    }
}
