/*
 * Outcome of PrepaidExtendGc: a status, a title, a description with a bold part, and a flag for
 * showing the recovery buttons.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Recharges;

public class PrepaidExtendGcResult
{
    public ResponseStatus Status { get; set; }
    public string Description { get; set; }
    public string DescriptionBoldPart { get; set; }
    public string Title { get; set; }
    public bool ShowRecoveryButtons { get; set; }
}
