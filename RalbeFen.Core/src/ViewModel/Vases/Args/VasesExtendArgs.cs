/*
 * Arguments holding a header text and the full list of radio options. The list reference is kept
 * as passed, and the inherited base fields stay unset unless assigned later.
 */
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasesExtendArgs : BaseVasesArgs
    {
        public IList<VasParamRadioButtonItem> AllOptions { get; }
        
        public string HeaderText { get; }

        public VasesExtendArgs(string headerText, IList<VasParamRadioButtonItem> allOptions)
        {
            AllOptions = allOptions;
            HeaderText = headerText;
        }
    }
}
