/*
 * Shows one usage-style service card: value, initial value, unit, validity date, extra buckets and
 * a remaining-value bar. Several setters also raise change notifications for the computed
 * properties that depend on them. The constructor wires a select command that opens the product
 * dashboard only for a postpaid account with no product chosen yet. It also takes a one-time
 * snapshot of whether a product is active. The protected UserService field is shared with
 * subclasses, which may read the active user in their own constructors.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using MvvmCross.Commands;
using System;
using RalbeFen.Core.Resources;
using RalbeFen.Utils;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceItemViewModel : BaseServiceItemViewModel<IDashboardArgs>
    {
        private string _value;
        private string _unit;
        private string _initialValue;
        private bool _isUnlimited;
        private bool _isActiveProduct;
        private DateTime? _validFor;
        private AdditionalBucket _additionalInfo;
        private int _remainingValuePercent;
        private bool _hasRemainingValueBar;
        private List<AdditionalInternetDataBucket> _additionalInternetDataBuckets;

        protected readonly IUserService UserService;

        public string Value
        {
            get => _value;
            set
            {
                // SetProperty returns true only on a real change, so IsValueInfo is raised only
                // then.
                if(SetProperty(ref _value, value))
                    RaisePropertyChanged(() => IsValueInfo);
            }
        }

        public string InitialValue
        {
            get => _initialValue;
            set
            {
                if(SetProperty(ref _initialValue, value))
                    RaisePropertyChanged(() => IsValueInfo);
            }
        }

        public string Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }

        public bool IsUnlimited
        {
            get => _isUnlimited;
            set => SetProperty(ref _isUnlimited, value);
        }

        public DateTime? ValidFor
        {
            get => _validFor;
            set
            {
                // Stops early when the date is unchanged, so the two dependent properties are not
                // raised needlessly.
                if (!SetProperty(ref _validFor, value))
                    return;

                RaisePropertyChanged(() => IsValidForDate);
                RaisePropertyChanged(() => ValidForDescription);
            }
        }

        /// <summary>
        /// Both null and DateTime.MinValue count as no date.
        /// </summary>
        public bool IsValidForDate => 
            ValidFor.HasValue && ValidFor != DateTime.MinValue;

        public string ValidForDescription
        {
            get
            {
                // MinValue has a value, so it still goes through the remaining-days branch.
                if (ValidFor.HasValue)
                    return SetValidDates(TimeProvider.RemainingDaysFromNow(ValidFor));
                
                // With no date at all, only the remaining label is shown, or an empty string if
                // that label is null.
                return Wording.REMAINING ?? "";
            }
        }

        /// <summary>
        /// Always true for Phone. For any other type it is true only while an active product
        /// exists. It is computed on each read and raises no change notification.
        /// </summary>
        public bool IsInverted => Type != ServiceType.Phone
            ? UserService?.ActiveUser?.ActiveProduct != null
            : true;

        /// <summary>
        /// Recomputed from Type on each read.
        /// </summary>
        public bool IsImageVisible => SetImageVisible();

        public AdditionalBucket AdditionalInfo
        {
            get => _additionalInfo;
            set
            {
                if(SetProperty(ref _additionalInfo, value))
                    RaisePropertyChanged(() => IsAdditionalInfo);
            }
        }
        
        public List<AdditionalInternetDataBucket> AdditionalInternetDataBuckets
        {
            get => _additionalInternetDataBuckets;
            set => SetProperty(ref _additionalInternetDataBuckets, value);
        }
        
        public int RemainingValuePercent
        {
            get => _remainingValuePercent;
            set => SetProperty(ref _remainingValuePercent, value);
        }
        
        public bool HasRemainingValueBar
        {
            get => _hasRemainingValueBar;
            set => SetProperty(ref _hasRemainingValueBar, value);
        }
        
        public bool IsAdditionalInfo => AdditionalInfo != null;
        
        /// <summary>
        /// True when either Value or InitialValue is non-empty, so both setters raise it.
        /// </summary>
        public bool IsValueInfo => !string.IsNullOrEmpty(Value) || 
                                   !string.IsNullOrEmpty(InitialValue);

        public bool IsActiveProduct
        {
            get => _isActiveProduct;
            private set => SetProperty(ref _isActiveProduct, value);
        }

        public ServiceItemViewModel(IUserService userService, IProductsService productsService)
        {
            UserService = userService;
            
            // The guard reads the user state when the command runs, not when it is built. It does
            // nothing without a billing account, when a product is already active, or for prepaid
            // accounts.
            SelectCommand = new MvxAsyncCommand(async () =>
            {
                if (userService.ActiveUser.ActiveBillingAccount == null
                    || userService.ActiveUser.ActiveProduct != null
                    || userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
                    return;

                await productsService.SetContextForProductId(Id, this);

                // Stays after the awaited context call. Before it, ActiveProduct is the null the
                // guard just checked, and the analytics call dereferences it.
                SendAnalyticProductClicked();

                await NavigationService.Navigate<ProductDashboardViewModel>();
            });

            if (userService.ActiveUser != null)
            {
                // A snapshot taken once here and not refreshed later. It is true for automatic
                // login, an existing active product, or a prepaid account. IsPrepaid is read only
                // when the first two are false.
                IsActiveProduct = userService.ActiveUser.LoginType == LoginType.AUTO ||
                                  userService.ActiveUser.ActiveProduct != null ||
                                  userService.ActiveUser.ActiveBillingAccount.IsPrepaid;
                return;
            }
            
            // With no active user the card is never marked active.
            IsActiveProduct = false;
        }

        private bool SetImageVisible()
        {
            // Internet, Tv, Phone, None and Addons hide the image; every other type shows it.
            switch (Type)
            {
                case ServiceType.Internet:
                case ServiceType.Tv:
                case ServiceType.Phone:
                case ServiceType.None:
                case ServiceType.Addons:
                    return false;
                default:
                    return true;
            }
        }

        private void SendAnalyticProductClicked()
        {
            AnalyticsService.TrackButtonClick("productClicked", AnalyticsViewName, new Dictionary<string, string>
            {
                {"productType", UserService.ActiveUser.ActiveProduct.Type.ToString()},
            });
        }

        /// <summary>
        /// Builds the text as "{REMAINING}, {VALID} N {word}". For N = 5 that reads "{REMAINING},
        /// {VALID} 5" plus the word LocalizeNumerals picks from DAY, DAYS and DAYS.
        /// </summary>
        private static string SetValidDates(int value)
        {
            return $"{Wording.REMAINING}, " +
                   $"{Wording.VALID} " +
                   $"{value} {value.LocalizeNumerals(Wording.DAY, Wording.DAYS, Wording.DAYS)}";
        }
    }
}
