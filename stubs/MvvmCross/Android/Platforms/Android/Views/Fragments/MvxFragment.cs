// Stands in for MvvmCross's Android platform (MvxFragment, MvxFragment<TViewModel>): a fragment with a view
// model (handed over by the presenter or the hosting view) and a binding context; the view model's lifecycle
// follows the fragment's: created, appearing (start), appeared (resume), disappearing (pause), disappeared
// (stop), destroyed.
using Android.OS;
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MvvmCross.Platforms.Android.Views.Fragments;

public class MvxFragment : Fragment, IMvxFragmentView
{
    /// <summary>
    /// This stub makes a plain MvxBindingContext in the constructor, while MvvmCross's fragment
    /// binds through an Android binding context that holds the layout inflater its views are
    /// inflated with.
    /// </summary>
    public MvxFragment()
    {
        BindingContext = new MvxBindingContext();
    }

    protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
        BindingContext = new MvxBindingContext();
    }

    public IMvxBindingContext BindingContext { get; set; }

    public object DataContext
    {
        get => BindingContext?.DataContext;
        set
        {
            BindingContext ??= new MvxBindingContext();
            BindingContext.DataContext = value;
        }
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

    public virtual void OnViewModelSet()
    {
    }

    public override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        ViewModel?.ViewCreated();
    }

    public override void OnStart()
    {
        base.OnStart();
        ViewModel?.ViewAppearing();
    }

    public override void OnResume()
    {
        base.OnResume();
        ViewModel?.ViewAppeared();
    }

    public override void OnPause()
    {
        ViewModel?.ViewDisappearing();
        base.OnPause();
    }

    public override void OnStop()
    {
        ViewModel?.ViewDisappeared();
        base.OnStop();
    }

    public override void OnDestroy()
    {
        ViewModel?.ViewDestroy(IsRemoving || Activity?.IsFinishing == true);
        base.OnDestroy();
    }
}

public class MvxFragment<TViewModel> : MvxFragment where TViewModel : class, IMvxViewModel
{
    public MvxFragment()
    {
    }

    protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public new TViewModel ViewModel
    {
        get => base.ViewModel as TViewModel;
        set => base.ViewModel = value;
    }
}
