/*
 * Lists the one-time packages available for the number passed to Prepare, loading them once in
 * Initialize and exposing empty-state wording for when none come back.
 */
using RalbeFen.Core.ViewModel._base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Vases;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases;

public class OneTimePackagesViewModel : BaseViewModel<string>
{
    private readonly IOneTimePackagesService _oneTimePackagesService;

    private MvxObservableCollection<OneTimePackageItem> _oneTimePackageItems = new();
    public MvxObservableCollection<OneTimePackageItem> OneTimePackageItems
    {
        get => _oneTimePackageItems;
        private set
        {
            if (SetProperty(ref _oneTimePackageItems, value))
            {
                AreAnyItems = value.Any();
            }
        }
    }

    private bool _areAnyItems;
    public bool AreAnyItems
    {
        get => _areAnyItems;
        private set => SetProperty(ref _areAnyItems, value);
    }

    /// <summary>
    /// Fixed empty-state texts, read from the wording resources on each access.
    /// </summary>
    public string EmptyContentTitle => Wording.PAGE_VASES_EMPTY_CONTENT_TITLE;
    public string EmptyContentDescription => Wording.PAGE_VASES_EMPTY_CONTENT_DESCRIPTION;

    private string _msisdn;

    public override string AnalyticsViewName { get; set; } = "OneTimePackagesView";
    public OneTimePackagesViewModel(IOneTimePackagesService oneTimePackagesService)
    {
        Title = Wording.PAGE_VASES_ONE_TIME_PACKAGES;

        _oneTimePackagesService = oneTimePackagesService;
    }

    public override void Prepare(string parameter) => _msisdn = parameter;

    /// <summary>
    /// No secondButtonAction is passed here, unlike the other package views; the second delegate
    /// hides the progress indicator.
    /// </summary>
    public override Task Initialize() =>
        HandleFuncAndErrors(
            LoadOneTimePackages,
            () => IsProgressVisible = false);

    private async Task LoadOneTimePackages()
    {
        IsProgressVisible = true;
        // Forced to true before the request. The OneTimePackageItems setter then recomputes it, so
        // it turns false only after an empty response arrives.
        AreAnyItems = true;
        IList<OneTimePackageItem> response =
            await _oneTimePackagesService.GetOneTimePackages(_msisdn, this);

        // A new instance always differs from the current one, so SetProperty succeeds and
        // AreAnyItems is always recomputed from the response.
        OneTimePackageItems = new MvxObservableCollection<OneTimePackageItem>(response);
    }
}
