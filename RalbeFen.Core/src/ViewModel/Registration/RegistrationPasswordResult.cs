/*
 * Carries one flag, ShouldFinishProcess, which is true unless the caller passes false to the
 * constructor.
 */
namespace RalbeFen.Core.ViewModel.Registration
{
    public class RegistrationPasswordResult
    {
        public bool ShouldFinishProcess { get; }

        public RegistrationPasswordResult(bool shouldFinishProcess = true)
        {
            ShouldFinishProcess = shouldFinishProcess;
        }
    }
}
