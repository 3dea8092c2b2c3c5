/*
 * Registration progress record; the optional texts default to empty strings, TotalSteps defaults
 * to 0 and CurrentStep starts at 1.
 */
using RalbeFen.Api.Online.Model.Registration;

namespace RalbeFen.Core.Model.Registration;

public record RegistrationInfo(ScenarioType ScenarioType,
    AccountStatus AccountStatus,
    int TotalSteps = 0,
    string InvoiceEmail = "",
    string RegistrationProcessId = "",
    string ContinueProcessUrl = "",
    string ChatChannel = "",
    string Number = "",
    string ExecutionId = "",
    bool IsQuickLogin = false)
{
    public int CurrentStep { get; init; } = 1;

    public bool DoesInvoiceEmailExist => !string.IsNullOrEmpty(InvoiceEmail);
    /// <summary>
    /// True only for a Registration scenario with TotalSteps above 0 and no ExecutionId yet; with
    /// the default TotalSteps of 0 it is false.
    /// </summary>
    public bool NeedsAuthorize => TotalSteps > 0 && string.IsNullOrEmpty(ExecutionId) && ScenarioType == ScenarioType.Registration;
}
