/*
 * Base SQLite row with an auto-incremented Id, where an Id of zero marks an unsaved row.
 */
using SQLite;

namespace RalbeFen.Core.Model.DataBase;

public class BaseObject
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Ignore]
    public bool IsNewObject => Id == 0;
}
