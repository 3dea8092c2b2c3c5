/*
 * Holds a StartClosing callback, which stays null until a caller assigns one.
 */
using System;

namespace RalbeFen.Core.Model.Interactions
{
    public class CloseAction
    {
        public Action StartClosing { get; set; }
    }
}
