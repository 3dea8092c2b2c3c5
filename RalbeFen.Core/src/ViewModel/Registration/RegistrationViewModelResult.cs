/*
 * Result a registration screen closes with, telling whether the registration process should
 * finish; defaults to true.
 */
namespace RalbeFen.Core.ViewModel.Registration
{
    public class RegistrationViewModelResult
    {
        public bool ShouldFinishProcess { get; }

        public RegistrationViewModelResult(bool shouldFinishProcess = true)
        {
            ShouldFinishProcess = shouldFinishProcess;
        }
    }
}
