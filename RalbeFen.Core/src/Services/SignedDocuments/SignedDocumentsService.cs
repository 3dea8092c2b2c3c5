/*
 * Assembles the list rows for a product's contract documents and for the customer's customer care
 * documents. It resolves the product from the active user's billing accounts, loading them from
 * the user service when needed. It gets the documents from the signed documents source and lets
 * the items factory build alerts, headers and document items. Each item gets a download command
 * that fetches the file with a one-minute timeout and opens it through the storage manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums.ContractDocuments;
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.SignedDocuments.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.SignedDocuments;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Documents.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.SignedDocuments
{
    public class SignedDocumentsService : ISignedDocumentsService
    {
        private readonly IUserService _userService;
        private readonly ISignedDocumentDownloadService _signedDocumentDownloadService;
        private readonly IStorageManager _storageManager;
        private readonly ISignedDocumentsSource _signedDocumentsSource;
        private readonly IDocumentItemsFactory _documentItemsFactory;

        public SignedDocumentsService(ISignedDocumentsSource signedDocumentsSource,
            IDocumentItemsFactory documentItemsFactory, IUserService userService,
            ISignedDocumentDownloadService signedDocumentDownloadService, IStorageManager storageManager)
        {
            _signedDocumentsSource = signedDocumentsSource;
            _documentItemsFactory = documentItemsFactory;
            _userService = userService;
            _signedDocumentDownloadService = signedDocumentDownloadService;
            _storageManager = storageManager;
        }

        /// <summary>
        /// Rows come in this order: an optional alert, an optional signed-in header from the
        /// product start date, then the document items. An empty document list yields an empty
        /// result, so an alert or header is never shown on its own.
        /// </summary>
        public async Task<IList<IDocumentsViewModelItem>> GetContractDocumentsListItems(string productId, BaseViewModel actualViewModel)
        {
            var product = await FindProductById(productId, actualViewModel);
            var documents = (await _signedDocumentsSource.GetContractDocuments(_userService.ActiveUser.CustomerId,
                    actualViewModel, product.AuxContractId, product.ServiceInstanceId))
                .ToList();

            // Document items are created in this sorted order.
            SortDocumentsByIsStaticDescending(documents);

            var list = new List<IDocumentsViewModelItem>();

            if (_documentItemsFactory.TryCreateContractDocumentsAlertItem(documents).TryResult(out var item))
            {
                list.Add(item);
            }

            if (product.StartDate.HasValue) {
                list.Add(_documentItemsFactory.CreateSignedInSectionHeader(product.StartDate.Value));
            }

            var documentsItems = documents
                .Select(_documentItemsFactory.CreateDocumentItem)
                .ToList();

            foreach (var documentsItem in documentsItems)
            {
                SetGetDocumentCommand(documentsItem, actualViewModel);
            }

            if (!documentsItems.Any())
            {
                return new List<IDocumentsViewModelItem>();
            }

            list.AddRange(documentsItems);

            return list;
        }

        /// <summary>
        /// The cached billing accounts are used first. They are reloaded when there are none, or
        /// when the product found there has neither an aux contract id nor a service instance id,
        /// and the lookup is then repeated on the fresh list.
        /// </summary>
        private async Task<Product> FindProductById(string productId, BaseViewModel actualViewModel)
        {
            var billingAccountsAndProducts = _userService.ActiveUser?.BillingAccounts?.ToList();
            // If the product is missing from the cached accounts, FindProductByIdInBillingAccounts
            // throws here and no reload is attempted.
            if (billingAccountsAndProducts == null || HadAuxContractId(FindProductByIdInBillingAccounts(productId, billingAccountsAndProducts)))
            {
                billingAccountsAndProducts = await _userService.GetBillingAccountsAndProducts(actualViewModel); ;
            }
            return FindProductByIdInBillingAccounts(productId, billingAccountsAndProducts);
        }

        private static bool HadAuxContractId(Product product)
        {
            // Returns true only when both ids are null or empty.
            return string.IsNullOrEmpty(product.AuxContractId) && string.IsNullOrEmpty(product.ServiceInstanceId);
        }

        private static Product FindProductByIdInBillingAccounts(string productId, IReadOnlyCollection<BillingAccount> billingAccounts)
        {
            // Prepaid accounts are skipped, and the first product with a matching id, in account
            // order, wins. If nothing matches, NoMatchingProductException is thrown.
            var product = billingAccounts
                .Where(account => !account.IsPrepaid)
                .SelectMany(account => account.Products)
                .FirstOrDefault(product => product.ProductId == productId);

            if (product == null)
            {
                throw new NoMatchingProductException();
            }

            return product;
        }

        public async Task<IList<IDocumentsViewModelItem>> GetCustomerCareSignedDocumentsItems(BaseViewModel actualViewModel)
        {
            var documents = (await _signedDocumentsSource.GetCustomerCareDocuments(_userService.ActiveUser.CustomerId,
                    actualViewModel))
                .ToList();

            var list = new List<IDocumentsViewModelItem>();

            if (_documentItemsFactory.TryCreateCustomerCareDocumentsAlertItem(documents).TryResult(out var item))
            {
                list.Add(item);
            }

            // Select is lazy, so each item is created and given its command while AddRange
            // enumerates. Customer care items are not sorted, and the list is returned even when
            // it holds no documents, so an alert may be the only row.
            var documentsItems = documents.Select(documentInfo =>
            {
                var item = _documentItemsFactory.CreateDocumentItemWithSignedDateIfHas(documentInfo);
                SetGetDocumentCommand(item, actualViewModel);
                return item;
            });

            list.AddRange(documentsItems);
            return list;
        }

        private static void SortDocumentsByIsStaticDescending(List<SignedDocumentInfo> documents)
        {
            int CompareIsStaticDocumentDescending(SignedDocumentInfo firstDocument, SignedDocumentInfo secondDocument)
            {
                // A Static first document adds 1 and a Static second document subtracts 1. Static
                // against non-Static gives 1, so the ascending List.Sort puts Static documents
                // after the others. Two documents of the same kind give 0, and List.Sort does not
                // keep their existing order.
                var secondDocumentWeight = secondDocument.Subtype == ContractDocumentSubtype.Static ? -1 : 0;
                var firstDocumentWeight = firstDocument.Subtype == ContractDocumentSubtype.Static ? 1 : 0;
                return firstDocumentWeight + secondDocumentWeight;
            }

            documents.Sort(CompareIsStaticDocumentDescending);
        }

        private void SetGetDocumentCommand(SignedDocumentItem item, BaseViewModel baseViewModel)
        {
            // CanExecute follows item.CanDownloadDocument, so the command on a non-downloadable
            // item cannot run.
            item.DownloadCommand = new MvxAsyncCommand(
                () =>
                {
                    // A new token source is created on each execution, so every download attempt
                    // gets its own one-minute limit.
                    var timeoutCancellationToken = new CancellationTokenSource(TimeSpan.FromMinutes(1));

                    return baseViewModel.HandleFuncAndErrors(async () =>
                        {
                            baseViewModel.IsProgressVisible = true;
                            var documentStream = await _signedDocumentDownloadService.GetDocumentStream(item.Barcode,
                                baseViewModel, timeoutCancellationToken.Token);

                            // Slashes in the name become colons before ".pdf" is added, so
                            // "Contract 1/2" becomes "Contract 1:2.pdf".
                            var documentName = item.Name.Replace("/", ":") + ".pdf";
                            await _storageManager.OpenFileStreamAsync(documentStream, documentName);
                        }, () =>
                        {
                            // This delegate cancels the timeout token unless it is already
                            // cancelled, and clears the progress flag that was set when the
                            // download started.
                            if (!timeoutCancellationToken.IsCancellationRequested)
                            {
                                timeoutCancellationToken.Cancel();
                            }

                            baseViewModel.IsProgressVisible = false;
                        }
                    );
                },
                () => item.CanDownloadDocument);
        }
    }
}
