/*
 * Navigation argument carrying the topic sequence for SupportTopicsViewModel, which copies it into
 * its own collection.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class SupportTopicsArgs : IBaseArgs
    {
        public SupportTopicsArgs(IEnumerable<SupportTopic> supportTopics)
        {
            SupportTopics = supportTopics;
        }

        public IEnumerable<SupportTopic> SupportTopics { get; }
    }
}
