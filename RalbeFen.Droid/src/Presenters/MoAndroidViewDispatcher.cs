/*
 * Routes MvvmCross navigation onto the Android main thread. A view model request or presentation
 * hint is handed to the injected Android presenter inside ExecuteOnMainThreadAsync. The
 * presenter's boolean result is captured through a closure and returned once the main-thread work
 * has finished.
 */
using System.Threading.Tasks;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace RalbeFen.Droid.Presenters
{

    public class MoAndroidViewDispatcher : MvxAndroidMainThreadDispatcher, IMvxViewDispatcher
    {
        private readonly IMvxAndroidViewPresenter _presenter;

        public MoAndroidViewDispatcher(IMvxAndroidViewPresenter presenter)
        {
            _presenter = presenter;
        }
        
        public async Task<bool> ShowViewModel(MvxViewModelRequest request)
        {
            var result = false;
            // Result starts as false and is only overwritten inside the main-thread callback, so
            // false is returned if the presenter never sets it.
            await ExecuteOnMainThreadAsync(async () =>
            {
                result = await _presenter.Show(request);
            });
            
            return result;
        }

        public async Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            var result = false;
            // Same main-thread marshalling as ShowViewModel, applied to presentation hints.
            await ExecuteOnMainThreadAsync(async () => { result = await _presenter.ChangePresentation(hint); });

            return result;
        }
    }
}
