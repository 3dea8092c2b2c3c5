// Stands in for MvvmCross's Android platform (MvxActivity, MvxActivity<TViewModel>): an app-compat activity
// with a view model and a binding context. OnCreate takes the view model from the request its intent carries
// (the instance navigation built), else loads the view model type it shows; then the view model's lifecycle
// follows the activity's: created, appearing (start), appeared (resume), disappearing (pause), disappeared
// (stop), destroyed.
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views;

public abstract class MvxActivity : AppCompatActivity, IMvxView, IMvxBindingContextOwner
{
    protected MvxActivity()
    {
        BindingContext = new MvxBindingContext();
    }

    protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
        BindingContext = new MvxBindingContext();
    }

    public IMvxBindingContext BindingContext { get; set; }

    public object DataContext
    {
        get => BindingContext.DataContext;
        set => BindingContext.DataContext = value;
    }

    public IMvxViewModel ViewModel
    {
        get => DataContext as IMvxViewModel;
        set
        {
            DataContext = value;
            OnViewModelSet();
        }
    }

    protected virtual void OnViewModelSet()
    {
    }

    public override void SetContentView(int layoutResID) => SetContentView(this.BindingInflate(layoutResID));

    protected override void OnCreate(Bundle bundle)
    {
        if (ViewModel == null)
            ViewModel = LoadViewModel();
        base.OnCreate(bundle);
        ViewModel?.ViewCreated();
    }

    protected override void OnStart()
    {
        base.OnStart();
        ViewModel?.ViewAppearing();
        if (Mvx.IoCProvider.TryResolve(out IMvxAndroidViewPresenter presenter))
            (presenter as MvxAndroidViewPresenter)?.OnActivityStarted(this);
    }

    protected override void OnResume()
    {
        base.OnResume();
        ViewModel?.ViewAppeared();
    }

    protected override void OnPause()
    {
        ViewModel?.ViewDisappearing();
        base.OnPause();
    }

    protected override void OnStop()
    {
        ViewModel?.ViewDisappeared();
        base.OnStop();
    }

    protected override void OnDestroy()
    {
        ViewModel?.ViewDestroy(IsFinishing);
        base.OnDestroy();
    }

    private IMvxViewModel LoadViewModel()
    {
        var request = MvxViewModelRequestStore.Take(Intent);
        if (request is MvxViewModelInstanceRequest { ViewModelInstance: { } instance })
            return instance;
        var viewModelType = request?.ViewModelType ?? MvxViewsContainer.ViewModelTypeOf(GetType());
        if (viewModelType == null || !Mvx.IoCProvider.TryResolve(out IMvxViewModelLoader loader))
            return null;
        // No saved state is ever passed to the loader in this stub, unlike MvvmCross, which reads
        // the saved bundle of a recreated activity and hands it on so the view model can reload
        // its state.
        return loader.LoadViewModel(request ?? new MvxViewModelRequest(viewModelType), null);
    }
}

public abstract class MvxActivity<TViewModel> : MvxActivity where TViewModel : class, IMvxViewModel
{
    protected MvxActivity()
    {
    }

    protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public new TViewModel ViewModel
    {
        get => base.ViewModel as TViewModel;
        set => base.ViewModel = value;
    }
}
