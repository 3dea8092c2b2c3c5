/*
 * Derives a LoadingState from the runtime type of the bound item, producing the kind of value that
 * LoadingStateToVisibilityConverter compares.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.Converters;
using MvvmCross.ViewModels;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class PostpaidNumberItemViewModelTypeToLoadingStateConverter : MvxValueConverter<IMvxNotifyPropertyChanged, LoadingState>
    {
        protected override LoadingState Convert(IMvxNotifyPropertyChanged value, Type targetType, object parameter, CultureInfo culture)
        {
            // The loading view model maps to Loading and the error view model to Error. Any other
            // type, and null, maps to None, and type patterns also match derived types.
            LoadingState loadingState = value switch
            {
                PostpaidNumberLoadingViewModel => LoadingState.Loading,
                PostpaidNumberErrorViewModel => LoadingState.Error,
                _ => LoadingState.None,
            };

            return loadingState;
        }
    }
}
