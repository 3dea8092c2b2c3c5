/*
 * Event data with one changed string value, which stays null when not assigned.
 */
using System;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasChangeArgs : EventArgs
    {
        public string ChangedValue { get; set; }
    }
}
