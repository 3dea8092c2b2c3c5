/*
 * Navigation arguments for the call screen, carrying the contact process type and, when given, the
 * product and support topic.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class CallArgs : IBaseArgs
    {
        public CallArgs(ContactProcessType contactProcessType)
        {
            ContactProcessType = contactProcessType;
        }

        /// <summary>
        /// This chains to the one-argument constructor, which sets ContactProcessType. With that
        /// shorter form, Product and SupportTopic stay null, and CallViewModel.Prepare then falls
        /// back to GetClick2CallTopicForNotLogged.
        /// </summary>
        public CallArgs(ContactProcessType contactProcessType, Product product, SupportClick2CallTopic supportTopic) : this(contactProcessType)
        {
            SupportTopic = supportTopic;
            Product = product;
        }

        public Product Product { get; }
        public SupportClick2CallTopic SupportTopic { get; }
        public ContactProcessType ContactProcessType { get; }
    }
}
