/*
 * Common offer settings: a version string and a hidden flag, both settable.
 */
namespace RalbeFen.Core.Model.Discover.Base;

public interface IBaseOfferConfig
{
    string Version { get; set; }
    bool IsHidden { get; set; }
}
