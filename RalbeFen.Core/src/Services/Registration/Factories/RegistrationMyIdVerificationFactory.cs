/*
 * Builds the alert arguments that offer MyId verification during registration: a description with
 * a trailing MyId icon, an info icon, a title, and continue and cancel labels.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Builders;

namespace RalbeFen.Core.Services.Registration.Factories
{
    public class RegistrationMyIdVerificationFactory : IRegistrationMyIdVerificationFactory
    {
        public AlertArgs CreateVerifyWithMyIdAlertArgs()
        {
            // A span holding a single space carries the trailing icon, so the icon follows the
            // description text.
            RichText alertModel = new RichTextBuilder()
                .WithSpan(Wording.PAGE_REGISTRATION_VERIFY_WITH_MY_ID_ALERT_DESCRIPTION)
                .WithSpanAndTrailingIcon(" ", IconType.MyId)
                .Build();

            return new AlertArgs(alertModel, AlertIcon.Info, Wording.PAGE_REGISTRATION_VERIFY_WITH_MY_ID_ALERT_TITLE,
                Wording.PAGE_REGISTRATION_VERIFY_WITH_MY_ID_CONTINUE_BUTTON, Wording.CANCEL, true, true);
        }
    }
}
