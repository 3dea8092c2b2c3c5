/*
 * A documents-list row carrying only a title, fixed at creation by init.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Documents.Items;

public class DocumentsAlertInfoItem : BaseItem, IDocumentsViewModelItem
{
    public string Title { get; init; }
        
    public DocumentsAlertInfoItem()
    {
    }
}
