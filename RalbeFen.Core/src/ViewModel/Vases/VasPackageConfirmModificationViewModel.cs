/*
 * Shows a two-button confirmation alert listing the value-added packages to be added and removed.
 * Prepare turns the navigation arguments into newline-separated name lists and singular or plural
 * descriptions. The commands built in the constructor close the alert with an AlertResult, so the
 * caller that receives it can tell a confirm from a cancel.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Alerts.Base;
using RalbeFen.Core.ViewModel.Vases.Args;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasPackageConfirmModificationViewModel : BaseTwoButtonsAlertViewModel<VasPackageConfirmModificationArgs>
    {
        public override string AnalyticsViewName { get; set; } = "VasPackageConfirmModificationView";
        
        /// <summary>
        /// Newline-joined package names shown in the alert; only Prepare sets them.
        /// </summary>
        private string _packagesToAdd;
        private string _packagesToRemove;
        private string _packagesToAddDescription;
        private string _packagesToRemoveDescription;
        
        public string PackagesToAddDescription
        {
            get => _packagesToAddDescription;
            set => SetProperty(ref _packagesToAddDescription, value);
        }
        
        public string PackagesToRemoveDescription
        {
            get => _packagesToRemoveDescription;
            set => SetProperty(ref _packagesToRemoveDescription, value);
        }
        
        public string PackagesToAdd
        {
            get => _packagesToAdd;
            set => SetProperty(ref _packagesToAdd, value);
        }
        
        public string PackagesToRemove
        {
            get => _packagesToRemove;
            set => SetProperty(ref _packagesToRemove, value);
        }

        /// <summary>
        /// Commands are created here rather than in Prepare, so both buttons have commands even
        /// when Prepare returns early on a null argument.
        /// </summary>
        public VasPackageConfirmModificationViewModel()
        {
            InitializeCommands();
        }

        public override void Prepare(VasPackageConfirmModificationArgs parameter)
        {
            // With no arguments, every text property stays null and Icon keeps its inherited
            // value.
            if (parameter == null)
            {
                return;
            }

            PackagesToAdd = String.Join(Environment.NewLine, parameter.PackagesToAdd);
            PackagesToRemove = String.Join(Environment.NewLine, parameter.PackagesToRemove);
            // The plural wording is used only above one item: a count of 2 picks
            // PACKAGES_TO_ADD_PLURAL, while 1 or 0 picks the singular form.
            PackagesToAddDescription = string.Format(Wording.PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_PACKAGES_TO_ADD_DESC,
                parameter.PackagesToAdd.Count > 1 ? Wording.PACKAGES_TO_ADD_PLURAL : Wording.PACKAGES_TO_ADD_SINGULAR);
            PackagesToRemoveDescription = string.Format(Wording.PAGE_VAS_PACKAGE_CONFIRM_MODIFICATION_PACKAGES_TO_REMOVE_DESC,
                parameter.PackagesToRemove.Count > 1 ? Wording.PACKAGES_TO_REMOVE_PLURAL : Wording.PACKAGES_TO_REMOVE_SINGULAR);
            Icon = AlertIcon.VasConfirm;
        }

        private void InitializeCommands()
        {
            // The first button confirms: it logs "ok" and closes with IsFirstButtonClicked set to
            // true.
            FirstButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("ok", AnalyticsViewName);
                await NavigationService.Close(this, new AlertResult {IsFirstButtonClicked = true});
            });

            // Closing logs "cancel" and returns the same result type with IsFirstButtonClicked set
            // to false.
            CloseButtonCommand = new MvxAsyncCommand(async () =>
            {
                AnalyticsService.TrackButtonClick("cancel", AnalyticsViewName);
                await NavigationService.Close(this, new AlertResult {IsFirstButtonClicked = false});
            });
        }
    }
}
