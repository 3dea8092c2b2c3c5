using System.Threading.Tasks;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <summary>
    /// Handles one kind of deep link target.
    /// </summary>
    public interface IDeeplinkStrategy
    {
        BaseDeeplinkTarget SupportedTarget { get; }
        /// <summary>
        /// The flag asks for the main presentation to change even when it would not otherwise.
        /// </summary>
        Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange);
    }

    /// <summary>
    /// The strategy bound to the target type T; App resolves each strategy through this interface.
    /// </summary>
    public interface IDeeplinkStrategy<T> : IDeeplinkStrategy where T : BaseDeeplinkTarget
    {
    }
}
