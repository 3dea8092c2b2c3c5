/*
 * Lists the customer-care signed documents, sorted on demand. Items load through the base class
 * and are immediately re-sorted by the current option, which starts as date, descending. Dated
 * items are sorted and placed after all other items, which keep their relative order at the top.
 * The sort command opens the sort screen with the current choice and re-sorts with whatever it
 * returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.SignedDocuments;
using RalbeFen.Core.ViewModel.Documents.Items;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Documents
{
    public class OtherDocumentsViewModel : BaseDocumentsViewModel
    {
        /// <summary>
        /// Holds the active sort choice; it starts as the default and is replaced only by a
        /// non-null result from the sort screen.
        /// </summary>
        private DocumentsSortOptionArgs _currentSortOptionArgs;

        public IMvxAsyncCommand ShowSortOptionsCommand { get; private set; }

        private readonly DocumentsSortOptionArgs _defaultSortOptionsArgs =
            new(DocumentsSortOption.Date, DocumentsSortOrder.Descending);

        public override string AnalyticsViewName { get; set; } = "OtherDocumentsView";
        public OtherDocumentsViewModel(ISignedDocumentsService signedDocumentsService) : base(signedDocumentsService)
        {
            Title = Wording.PAGE_OTHER_DOCUMENTS_TITLE;
            _currentSortOptionArgs = _defaultSortOptionsArgs;
            InitializeCommands();
        }
        
        protected override async Task<IEnumerable<IDocumentsViewModelItem>> GetDocumentItems()
        {
            return await SignedDocumentsService.GetCustomerCareSignedDocumentsItems(this);
        }
        
        protected override async Task LoadItems()
        {
            // Sorting runs after the base load, so every fresh load is shown in the current order.
            await base.LoadItems();
            CreateSortedList();
        }
        
        private void InitializeCommands()
        {
            ShowSortOptionsCommand = new MvxAsyncCommand(async () =>
            {
                var result =
                    await NavigationService.Navigate<DocumentsSortViewModel, DocumentsSortOptionArgs,
                        DocumentsSortOptionArgs>(_currentSortOptionArgs);

                // The sort screen's result replaces the current choice; when it returns none, the
                // current choice is kept for the re-sort.
                _currentSortOptionArgs = result ?? _currentSortOptionArgs;
                CreateSortedList();
            });
        }
        
        private void CreateSortedList()
        {
            // Every row that is not a dated document, such as alerts, headers or undated
            // documents, keeps its current order; Except also drops repeated entries.
            var alertsItem = Items.Except(Items.OfType<SignedDocumentWithDateItem>());

            var sortedList = GetOrderedItems();

            // Items is replaced with a new collection rather than reordered in place.
            Items = new MvxObservableCollection<IDocumentsViewModelItem>(alertsItem.Concat(sortedList));
        }
        
        private IEnumerable<SignedDocumentWithDateItem> GetOrderedItems()
        {
            var items = Items.OfType<SignedDocumentWithDateItem>();

            // Example: with Date and Descending, dated items come out newest first; Ascending
            // gives oldest first.
            switch (_currentSortOptionArgs.SortOption)
            {
                case DocumentsSortOption.Date:
                    return _currentSortOptionArgs.SortOrder == DocumentsSortOrder.Ascending
                        ? items.OrderBy(s => s.SignedDate)
                        : items.OrderByDescending(s => s.SignedDate);
                // Any option other than Date sorts by Name with the default string comparer.
                default:
                    return _currentSortOptionArgs.SortOrder == DocumentsSortOrder.Ascending
                        ? items.OrderBy(s => s.Name)
                        : items.OrderByDescending(s => s.Name);
            }
        }

        
    }
}
