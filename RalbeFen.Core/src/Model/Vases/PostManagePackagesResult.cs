/*
 * Same shape as PostVasesResult, with no members of its own.
 */
namespace RalbeFen.Core.Model.Vases
{
    public class PostManagePackagesResult : PostVasesResult
    {
    }
}
