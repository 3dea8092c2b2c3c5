/*
 * Search arguments for account usage. Products and the select callback go to the base SearchArgs,
 * and the two extra callbacks show and hide the search results.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;

namespace RalbeFen.Core.ViewModel.Usage.Args
{
    public class AccountUsageSearchArgs : SearchArgs
    {
        public Action ShowSearchItems { get; }
        public Action HideSearchItems { get; }

        public AccountUsageSearchArgs(IEnumerable<Product> products, Action showSearchItems,
            Action hideSearchItems, Func<Product, Task> selectProduct) : base(products, selectProduct)
        {
            ShowSearchItems = showSearchItems;
            HideSearchItems = hideSearchItems;
        }
    }
}
