/*
 * Read-only contract for a configurable action: a RemoteActionType plus a title, an address, a
 * plain body and a rich-text body.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;

namespace RalbeFen.Core.Model.ConfigurableActions;

public interface IRemoteActionConfig
{
    RemoteActionType Action { get; }

    string MessageTitle { get; }

    string Address { get; }

    string Body { get; }

    RichTextConfig RichTextBody { get; }
}
