/*
 * Declares conversion of InAppButtonItem data into button view models, given the campaign title
 * and the actual view model.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Notifications.InApp;
using RalbeFen.Core.ViewModel.Notification.InApp;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Notifications.InApp;

public interface IInAppNotificationFactory
{
    IEnumerable<InAppButtonViewModel> CreateInAppButtons(IEnumerable<InAppButtonItem> buttons, string campaignTitle, BaseViewModel actualViewModel);
}
