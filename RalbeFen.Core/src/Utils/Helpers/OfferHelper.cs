/*
 * Classifies an offer version string as Supported, Obsolete or Unsupported by pulling the number
 * out of a "v<digits>" pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class OfferHelper
    {
        static readonly IList<int> ObsoleteVersions = new List<int> { 3, 4 };

        const int CURRENT_SUPPORTED_VERSION = 5;

        public static VersionControl VerifyVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
                return VersionControl.Unsupported;
            // Trace: " V3 " parses to 3, which is in ObsoleteVersions, so it is Obsolete. "v5" is
            // Supported. "v6", "5" or "abc" are Unsupported, the last two because the pattern
            // requires the v.
            return !TryExtractVersionFromString(version).TryResult(out var versionNumber)
                ? VersionControl.Unsupported
                : ObsoleteVersions.Contains(versionNumber)
                    ? VersionControl.Obsolete
                    : CURRENT_SUPPORTED_VERSION != versionNumber
                        ? VersionControl.Unsupported
                        : VersionControl.Supported;
        }

        static Attempt<int> TryExtractVersionFromString(string versionString)
        {
            // Whitespace is allowed around and between the v and the digits. A failed match gives
            // an empty group value, and digits too large for int also fail TryParse; both return
            // an empty Attempt.
            var versionRegex = @"^[\s]*[vV][\s]*(\d+)[\s]*$";
            var input = Regex.Match(versionString, versionRegex)
                .Groups[1]
                .Value;

            return !int.TryParse(input, out var result)
                ? new Attempt<int>()
                : new Attempt<int>(result);
        }
    }
}
