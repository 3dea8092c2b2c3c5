/*
 * Alert variant whose buttons and link run the caller's actions directly instead of closing the
 * alert, leaving dismissal to those actions.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class AlertWithoutDismissalViewModel : AlertViewModel
    {
        public override void Prepare(AlertArgs parameter)
        {
            base.Prepare(parameter);

            // A null argument has already produced the error alert in the base Prepare, so no
            // actions are wired.
            if (parameter == null)
            {
                return;
            }
            
            if (parameter.FirstButtonAction != null)
            {
                FirstButtonCommand = new MvxAsyncCommand(() => parameter.FirstButtonAction());
            }

            if (parameter.SecondButtonAction != null)
            {
                SecondButtonCommand = new MvxAsyncCommand(() => parameter.SecondButtonAction());
            }

            if (parameter.LinkAction != null)
            {
                LinkCommand = new MvxAsyncCommand(() => parameter.LinkAction());
            }

            // Repeated here because FirstButtonCommand may have just been replaced, while the base
            // assignment captured the earlier command.
            if (Icon == AlertIcon.Success)
            {
                CloseButtonCommand = FirstButtonCommand;
            }
        }
    }
}
