/*
 * Result telling which button was pressed, plus an optional value that defaults to an empty string
 * rather than null.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasesExtendResult : IBaseArgs
    {
        public bool IsFirstButtonClicked { get; }
        public string Value { get; }

        public VasesExtendResult(bool isFirstButtonClicked, string value = "")
        {
            IsFirstButtonClicked = isFirstButtonClicked;
            Value = value;
        }
    }
}
