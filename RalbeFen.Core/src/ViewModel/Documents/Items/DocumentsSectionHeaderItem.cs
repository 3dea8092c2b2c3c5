/*
 * A documents-list section header holding one title, which is set only when it is created.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Documents.Items;

public class DocumentsSectionHeaderItem : BaseItem, IDocumentsViewModelItem
{
    public string Title { get; init; }
        
    public DocumentsSectionHeaderItem()
    {
    }
}
