/*
 * Adds nothing to ManageServiceResponse and only gives the package response its own type.
 */
namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class ManagePackagesResponse : ManageServiceResponse
    {
    }
}
