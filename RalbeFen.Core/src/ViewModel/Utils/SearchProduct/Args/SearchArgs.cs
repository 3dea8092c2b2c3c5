/*
 * Carries the products to search and the async callback run when one of them is picked.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;

public class SearchArgs : IBaseArgs
{
    public IEnumerable<Product> Products { get; }
    
    /// <summary>
    /// Receives the chosen product and returns a task that the caller can await.
    /// </summary>
    public Func<Product, Task> SelectAction { get; }

    public SearchArgs(IEnumerable<Product> products, Func<Product, Task> selectAction)
    {
        Products = products;
        SelectAction = selectAction;
    }
}
