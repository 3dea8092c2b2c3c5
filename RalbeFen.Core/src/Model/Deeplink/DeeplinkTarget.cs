/*
 * Plain pair of a target identifier and its deeplink target type.
 */
namespace RalbeFen.Core.Model.Deeplink;

public class DeeplinkTarget
{
    public string TargetId { get; set; }
    public DeeplinkTargetType Type { get; set; }
}
