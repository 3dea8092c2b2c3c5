/*
 * Rows for signed documents: name, barcode and download flag are fixed at creation, while the
 * download command can be set later.
 */
using System;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Documents.Items;

public class SignedDocumentItem : BaseItem, IDocumentsViewModelItem
{
    public string Name { get; init; }
    public string Barcode { get; init; }
    public bool CanDownloadDocument { get; init; }

    public IMvxAsyncCommand DownloadCommand { get; set; }

    public SignedDocumentItem()
    {
    }
}

public class SignedDocumentWithDateItem : SignedDocumentItem
{
    public DateTime SignedDate { get; init; }
    /// <summary>
    /// The text is rebuilt from SignedDate with the DATE_FORMAT wording on each read.
    /// </summary>
    public string SignedDateFormatted => string.Format(Resources.Wording.DATE_FORMAT, SignedDate);
}
