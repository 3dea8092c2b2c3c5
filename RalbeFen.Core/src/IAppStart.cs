using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace RalbeFen.Core
{
    /// <summary>
    /// The app's start; StartAgain runs the whole start decision once more, as after maintenance
    /// mode or a long stay in the background.
    /// </summary>
    public interface IAppStart : IMvxAppStart
    {
        Task StartAgain();
    }
}
