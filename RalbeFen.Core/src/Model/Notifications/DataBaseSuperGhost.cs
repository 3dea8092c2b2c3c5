/*
 * Stored record that holds one SuperGhostId, built on the shared BaseObject.
 */
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model.Notifications;

public class DataBaseSuperGhost : BaseObject
{
    public string SuperGhostId { get; set; }
}
