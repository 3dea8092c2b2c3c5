/*
 * Lists the Netflix plan variants that can replace a customer's current plan, and carries out the
 * switch. Prepare stores the product. Initialize loads the items through the OTT contract service
 * and gives each selectable variant a command that keeps at most one variant selected. Confirming
 * a change asks a yes/no question, asks the service to change the plan, shows a success alert,
 * refreshes the contract product and closes the view. Loading, changing and refreshing are each
 * wrapped in HandleFuncAndErrors, whose second-button action closes the view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Netflix;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Netflix
{
    public class NetflixAvailableVariantsViewModel : BaseViewModel<Model.Product>
    {
        private readonly IOttContractDetailsService _ottContractDetailsService;
        private ObservableCollection<INetflixItem> _items = new ObservableCollection<INetflixItem>();
        
        /// <summary>
        /// Set in Prepare and used by both loading and refreshing, so Prepare has to run before
        /// Initialize.
        /// </summary>
        private Model.Product _product;
        
        public ObservableCollection<INetflixItem> Items
        {
            get => _items;
            set => SetProperty(ref _items, value, nameof(Items));
        }
        
        public override string AnalyticsViewName { get; set; } = "NetflixAvailableVariantsView";
        public IMvxAsyncCommand ChangeCommand { get; private set; }

        public NetflixAvailableVariantsViewModel(
            IOttContractDetailsService ottContractDetailsService)
        {
            _ottContractDetailsService = ottContractDetailsService;
            
            Title = Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_TITLE;
            
            InitializeCommand();
        }

        public override void Prepare(Model.Product product)
        {
            _product = product;
        }
        
        public override async Task Initialize()
        {
            // The second lambda turns the progress indicator off, and the empty second-button text
            // goes together with an action that closes this view.
            await HandleFuncAndErrors(
                LoadOttProducts, () => { IsProgressVisible = false; }, secondButtonText: "",
                secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }

        private void InitializeCommand()
        {
            // The change command can run only while a variant is selected. Its state is re-checked
            // only when a SelectCommand calls RaiseCanExecuteChanged.
            ChangeCommand = new MvxAsyncCommand(PreparePackageChange, IsAvailableNetflixVariantSelected);
        }

        private async Task LoadOttProducts()
        {
            var netflixItems = await _ottContractDetailsService.GetNetflixAvailableVariantsItems(_product, this);;
            // Commands are attached before the items are published to Items, so bound views never
            // see a variant without a SelectCommand.
            InitializeAvailableNetflixItemsCommands(netflixItems);
            Items = new ObservableCollection<INetflixItem>(netflixItems);
        }
        
        private void InitializeAvailableNetflixItemsCommands(IEnumerable<INetflixItem> netflixItems)
        {
            // This list is built once and captured by every SelectCommand, so each command clears
            // the selection on the same shared set.
            var availableNetflixDetailsItems = netflixItems.OfType<AvailableNetflixDetailsItem>().ToList();

            foreach (var availableNetflixDetailsItem in availableNetflixDetailsItems)
            {
                availableNetflixDetailsItem.SelectCommand = new MvxCommand(
                    () =>
                    {
                        // With three variants, tapping the second clears all three and then marks
                        // the second, which leaves exactly one selected.
                        foreach (var item in availableNetflixDetailsItems)
                        {
                            item.IsSelected = false;
                        }

                        availableNetflixDetailsItem.IsSelected = true;
                        ChangeCommand.RaiseCanExecuteChanged();
                        AnalyticsService.TrackTileClick("selectProduct", AnalyticsViewName);
                    });
            }
        }
        
        private bool IsAvailableNetflixVariantSelected()
        {
            // Only AvailableNetflixDetailsItem entries count, so the NetflixDetailsItem holding
            // the current plan never enables the change.
            return Items.Any(item => item is AvailableNetflixDetailsItem { IsSelected: true });
        }
        
        private async Task PreparePackageChange()
        {
            AnalyticsService.TrackButtonClick("change", AnalyticsViewName);
            // A selected variant without a ProductOffering is treated as no selection, and the
            // method returns without showing any alert.
            var currentNetflix = Items.FirstOrDefault(item => item is AvailableNetflixDetailsItem { IsSelected: true, ProductOffering: not null });
            if (currentNetflix is not AvailableNetflixDetailsItem selectedItem) return;
            
            // The current plan is the first NetflixDetailsItem that has a NetflixProduct. If there
            // is none, nothing happens.
            var netflix = Items.FirstOrDefault(item => item is NetflixDetailsItem { NetflixProduct: not null });
            if (netflix is not NetflixDetailsItem actualNetflixItem) return;

            var questionAlertArgs = CreateQuestionAlertArgs(actualNetflixItem, selectedItem);
            var questionResult = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(questionAlertArgs);
            
            // A null result or a click on the second button ("No") leaves the plan unchanged.
            if (questionResult is { IsFirstButtonClicked : true })
            {
                await TryChangeNetflixPackage(actualNetflixItem, selectedItem);
            }
        }

        private async Task TryChangeNetflixPackage(NetflixDetailsItem actualItem,  AvailableNetflixDetailsItem selectedItem)
        {
            await HandleFuncAndErrors(
                async () =>
                {
                    // The progress indicator is turned on here and turned off by the second lambda
                    // passed to HandleFuncAndErrors.
                    IsProgressVisible = true;
                    await _ottContractDetailsService.ChangeNetflixPlan(actualItem.NetflixProduct, selectedItem.ProductOffering, this);
                    // This runs only after ChangeNetflixPlan completes. The success alert is
                    // awaited before the refresh starts.
                    await ExecuteOrRememberFunction(async () =>
                    {
                        var alertArgs = new AlertArgs(
                            Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_SUCCESS_DESCRIPTION,
                            AlertIcon.Success,
                            Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_SUCCESS_TITLE,
                            Wording.OK,
                            "");
                        await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
                        // The refresh has its own error handling, so a failed refresh after a
                        // successful plan change is reported separately and can still close the
                        // view.
                        await HandleFuncAndErrors(
                            async () =>
                            {
                                await _ottContractDetailsService.RefreshOttContractProduct(_product, this);
                                await ExecuteOrRememberFunction(Close);
                            },
                            () => { IsProgressVisible = false; }, secondButtonText: "",
                            secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
                    } );
                }, 
                () => { IsProgressVisible = false; }, secondButtonText: "",
            secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }

        private static AlertArgs CreateQuestionAlertArgs(BaseNetflixDetailsItem actualItem,
            BaseNetflixDetailsItem selectedItem)
        {
            // The question reads: part 1, the current title in bold, part 2, the new title in
            // bold, part 3, and the new monthly price in bold, ending with "?".
            var richDescription = new RichText($"{Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART1}\n")
            {
                AdditionalTextSpans = new List<RichTextSpan>
            {
                new($"{actualItem.Title} ", TextStyleType.Bold),
                new($"{Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART2}\n\n"),
                new($"{selectedItem.Title}\n", TextStyleType.Bold),
                new($"{Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_DESCRIPTION_PART3} "),
                new($"{selectedItem.MonthlyPriceValue}", TextStyleType.Bold),
                new("?")
            }
            };
            
            // The first button is YES, which matches the IsFirstButtonClicked check in
            // PreparePackageChange.
            var questionAlertArgs = new AlertArgs(
                richDescription,
                AlertIcon.Info,
                title: Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_QUESTION_TITLE,
                firstButtonText: Wording.YES,
                secondButtonText: Wording.NO);
            
            return questionAlertArgs;
        }
    }
}
