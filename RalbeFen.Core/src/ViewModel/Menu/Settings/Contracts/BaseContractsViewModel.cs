/*
 * Loads contract items and exposes them as one bindable collection, under a title taken from the
 * agreements wording. Initialize runs GetAgreements inside HandleFuncAndErrors. GetAgreements
 * turns progress on, asks the subclass for the items through GetContracts, and lets the subclass
 * attach commands to each item. It then publishes the list, and the second lambda passed to
 * HandleFuncAndErrors turns progress off again.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Contracts
{
    public abstract class BaseContractsViewModel : BaseViewModel
    {
        public ObservableCollection<IContractItem> Contracts
        {
            get => _contracts;
            set => SetProperty(ref _contracts, value);
        }

        private ObservableCollection<IContractItem> _contracts = new ObservableCollection<IContractItem>();

        protected BaseContractsViewModel()
        {
            Title = Wording.PAGE_AGREEMENTS_TITLE;
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(GetAgreements, () => IsProgressVisible = false);
        }

        private async Task GetAgreements()
        {
            IsProgressVisible = true;

            var contracts = await GetContracts();

            foreach (var contract in contracts)
            {
                PrepareCommandsToContractItem(contract);
            }

            // Commands are attached before the list is published, so every bound item already has
            // them. Replacing the whole collection raises a single property change.
            Contracts = new ObservableCollection<IContractItem>(contracts);
        }

        protected abstract void PrepareCommandsToContractItem(IContractItem contractItem);

        protected abstract Task<IList<IContractItem>> GetContracts();
    }
}
