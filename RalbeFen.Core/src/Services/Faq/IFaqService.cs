/*
 * Declares FAQ lookups: question view models for a screen name, and a single question by integer
 * id.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Faq;
using RalbeFen.Core.ViewModel.Faq;

namespace RalbeFen.Core.Services.Faq
{
    public interface IFaqService
    {
        IEnumerable<FaqItemViewModel> GetFaqQuestions(string screenName);
        FaqQuestion GetFaqQuestionById(int parse);
    }
}
