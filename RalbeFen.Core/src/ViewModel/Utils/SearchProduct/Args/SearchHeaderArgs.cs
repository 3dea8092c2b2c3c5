/*
 * Carries the search header's settings: a callback for each new input text, the command that
 * closes the search, and the hint shown in the field.
 */
using System;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;

public class SearchHeaderArgs : IBaseArgs
{
    public Action<string> SearchAction { get; }
    
    public IMvxCommand CloseSearchCommand { get; }
        
    public string Hint { get; }
        
    /// <summary>
    /// The close command is passed in from outside, so the header closes the search through its
    /// owner's logic.
    /// </summary>
    public SearchHeaderArgs(Action<string> searchAction, IMvxCommand closeSearchCommand, string hint)
    {
        Hint = hint;
        SearchAction = searchAction;
        CloseSearchCommand = closeSearchCommand;
    }
}
