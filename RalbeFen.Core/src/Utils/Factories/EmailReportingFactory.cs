/*
 * Builds the parts of an error-report email: the recipient address from remote config, a fixed
 * localized subject, and a body prefilled with diagnostic lines. The three methods do not depend
 * on each other, so callers can fetch them in any order. Only the body reads the ambient clock and
 * the injected platform information.
 */
using System;
using System.Text;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Utils.Factories
{
    public class EmailReportingFactory : IEmailReportingFactory
    {
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IPlatformUtils _platformUtils;

        public EmailReportingFactory(IAppRemoteConfigService appRemoteConfigService, IPlatformUtils platformUtils)
        {
            _appRemoteConfigService = appRemoteConfigService;
            _platformUtils = platformUtils;
        }

        public string GetErrorReportingEmailAddress()
            => _appRemoteConfigService.ErrorReportingEmail();

        public string CreateErrorReportingEmailTitle()
            => Wording.EMAIL_ERROR_REPORTING_TITLE;

        public string CreateErrorReportingEmailBody(string accountEmail)
        {
            var builder = new StringBuilder();

            builder.AppendLine($"{Wording.EMAIL_ERROR_REPORTING_DATE_TIME_TITLE}: {TimeProvider.Current.Now}");
            builder.AppendLine($"{Wording.EMAIL_ERROR_REPORTING_LOGIN_EMAIL_TITLE}: {accountEmail}");
            builder.AppendLine($"{Wording.EMAIL_ERROR_REPORTING_APP_VERSION_TITLE}: {_platformUtils.Version}");
            builder.AppendLine($"{Wording.EMAIL_ERROR_REPORTING_SYSTEM_TYPE_TITLE}: {_platformUtils.DeviceType.ToString()} {_platformUtils.SystemVersion}");
            builder.AppendLine($"{Wording.EMAIL_ERROR_REPORTING_DEVICE_TITLE}: {_platformUtils.DeviceName}");
            builder.AppendLine();
            // The body ends with the details label and a trailing ": " with no line break, so any
            // text appended later starts on the label's line. The AppendLine() just above leaves a
            // blank line between this label and the diagnostic block.
            builder.Append($"{Wording.EMAIL_ERROR_REPORTING_DETAILS_TITLE}: ");

            return builder.ToString();
        }
    }
}
