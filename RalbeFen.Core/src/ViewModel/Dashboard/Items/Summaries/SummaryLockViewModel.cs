/*
 * Extends the base summary card with one bindable text value that views can show on its button.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    /// <summary>
    /// Locked summary card; adds only a bindable button label.
    /// </summary>
    public class SummaryLockViewModel : BaseSummaryItemViewModel
    {
        private string _buttonText;
        public string ButtonText
        {
            get => _buttonText;
            // SetProperty notifies bindings only when the new text differs from the stored one.
            set => SetProperty(ref _buttonText, value);
        }
    }
}
