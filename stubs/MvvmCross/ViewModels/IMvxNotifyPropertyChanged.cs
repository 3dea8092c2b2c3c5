// Stands in for MvvmCross (IMvxNotifyPropertyChanged): an object that raises property changing/changed.
using System.ComponentModel;
using System.Linq.Expressions;

namespace MvvmCross.ViewModels;

public interface IMvxNotifyPropertyChanged : INotifyPropertyChanged, INotifyPropertyChanging
{
    Task RaisePropertyChanged<T>(Expression<Func<T>> property);

    Task RaisePropertyChanged(string whichProperty);
}
