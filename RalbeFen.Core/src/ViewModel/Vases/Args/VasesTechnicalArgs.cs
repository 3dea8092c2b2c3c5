/*
 * Adds a switch-visibility flag to the shared Vas arguments.
 */
namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasesTechnicalArgs : BaseVasesArgs
    {
        public bool IsSwitchVisible { get; set; }
    }
}
