/*
 * Declares how signed document data becomes list items. It builds optional alert items for
 * contract and customer care documents, section headers keyed by signing date, and the document
 * rows themselves.
 */
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Documents.Items;
using System;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.SignedDocuments.Factories
{
    public interface IDocumentItemsFactory
    {
        /// <summary>
        /// The alert creators return Attempt, so a document set can produce no alert without a null
        /// check.
        /// </summary>
        Attempt<DocumentsAlertInfoItem> TryCreateContractDocumentsAlertItem(IEnumerable<SignedDocumentInfo> documents);
        Attempt<DocumentsAlertInfoItem> TryCreateCustomerCareDocumentsAlertItem(IEnumerable<SignedDocumentInfo> documents);
        DocumentsSectionHeaderItem CreateSignedInSectionHeader(DateTime signedDate);
        SignedDocumentItem CreateDocumentItem(SignedDocumentInfo documentInfo);
        /// <summary>
        /// The signed date is shown only when the document info has one. CreateDocumentItem has no
        /// such step.
        /// </summary>
        SignedDocumentItem CreateDocumentItemWithSignedDateIfHas(SignedDocumentInfo documentInfo);
    }
}
