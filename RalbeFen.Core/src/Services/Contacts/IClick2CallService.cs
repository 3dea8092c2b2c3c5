/*
 * Picks support topics for a process type and product, or for the not-logged-in and offer cases.
 * It builds argument strings for the mobile config and for registering call-back or click-to-call
 * requests from a MobileConfigResponse.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Model.Contact.Support;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Contacts
{
    public interface IClick2CallService
    {
        IEnumerable<SupportClick2CallTopic> GetClick2CallTopics(ContactProcessType contactProcessType, Product product);
        SupportClick2CallTopic GetClick2CallTopicForNotLogged();
        string GetArgumentsForMobileConfig(ContactProcessType contactProcessType, Product product);
        string GetRegisterMobileCallMeBackArgs(MobileConfigResponse mobileConfig, string numberToCallBack);
        string GetRegisterMobileClick2CallArgs(MobileConfigResponse mobileConfig, SupportTopic supportTopic);
        SupportClick2CallTopic GetOfferTopic();
        string GetArgumentsForMobileConfigForOffer();
    }
}
