/*
 * Turns the FAQ questions from remote config into tappable list items and looks up single
 * questions by id. Each item's command first records an analytics tile click tagged with the
 * screen name and question text. It then navigates to the question page, passing only the question
 * id.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Faq;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Faq;
using RalbeFen.Core.ViewModel.Login;

namespace RalbeFen.Core.Services.Faq
{
    public class FaqService : IFaqService
    {
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IMoNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;

        public FaqService(IAppRemoteConfigService remoteConfigService,
            IMoNavigationService navigationService, IAnalyticsService analyticsService)
        {
            _remoteConfigService = remoteConfigService;
            _navigationService = navigationService;
            _analyticsService = analyticsService;
        }

        public IEnumerable<FaqItemViewModel> GetFaqQuestions(string screenName)
        {
            // ToList snapshots the config questions once, but the returned Select is still lazy.
            // Item view models and their commands are therefore rebuilt on every enumeration.
            var faqQuestions = _remoteConfigService.FaqQuestions().ToList();

            return faqQuestions.Select(faqQuestion => CreateFaqItem(screenName, faqQuestion));
        }

        public FaqQuestion GetFaqQuestionById(int faqId)
        {
            var faqQuestions = _remoteConfigService.FaqQuestions();

            // Returns null when no question has this id; if ids repeat, the first match in config
            // order wins.
            return faqQuestions.FirstOrDefault(faqQuestion => faqQuestion.Id == faqId);
        }

        private FaqItemViewModel CreateFaqItem(string screenName, FaqQuestion faqQuestion)
        {
           return new FaqItemViewModel
            {
                Question = faqQuestion.Question,
                Command = new MvvmCross.Commands.MvxAsyncCommand(async () =>
                {
                    // Tracking happens before navigation, so the click is recorded even if the
                    // navigation call throws.
                    _analyticsService.TrackTileClick("selectFaq", screenName, new Dictionary<string, string>
                    {
                        {"faqTitle", faqQuestion.Question}
                    });
                    await _navigationService.Navigate<FaqQuestionViewModel, int>(faqQuestion.Id);
                })
            }; 
        }
    }
}
