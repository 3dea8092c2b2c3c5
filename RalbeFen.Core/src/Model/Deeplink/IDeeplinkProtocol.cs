/*
 * Read-only shape of a deeplink: a nullable host, a parameter map and a target view-model type,
 * plus a non-null URL. DeeplinkTargetType lists four identifier kinds.
 */
using System;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Deeplink;

public interface IDeeplinkProtocol
{
    string? Host { get; }
    Dictionary<string, string>? Parameters { get; }
    Type? TargetViewModel { get; }
    string Url { get; }
}

public enum DeeplinkTargetType
{
    BusinessId,
    BillingAccountId,
    MobileAccountCode,
    FixAccountId
}
