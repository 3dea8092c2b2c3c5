/*
 * Builds the view items for signed-document lists. It makes optional alert banners for contract
 * and customer care lists, a month header for a signing date, and one item per document. A
 * document counts as downloadable when its source is Gvex or its subtype is Static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums.ContractDocuments;
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Documents.Items;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.SignedDocuments.Factories
{
    public class DocumentItemsFactory : IDocumentItemsFactory
    {
        public Attempt<DocumentsAlertInfoItem> TryCreateContractDocumentsAlertItem(IEnumerable<SignedDocumentInfo> contractDocuments)
        {
            // && binds tighter than ||, so every Generic document is kept, Dynamic ones are kept
            // only with an e-signature, and other subtypes are dropped.
            var nonPoaSignContractDocuments =
                contractDocuments.Where(document => document.Subtype == ContractDocumentSubtype.Generic || document.Subtype == ContractDocumentSubtype.Dynamic && document.Signature == ContractDocumentSignatureType.ESignature).ToList();

            // If no such document remains, the general info alert is returned.
            if (!nonPoaSignContractDocuments.Any())
            {
                return new Attempt<DocumentsAlertInfoItem>(new DocumentsAlertInfoItem
                {
                    Title = Wording.PAGE_CONTRACT_DOCUMENTS_ALERT_INFO_TEXT
                });
            }

            // If any kept document comes from a source other than Gvex, the "visible later" alert
            // is returned. When all of them come from Gvex, no alert is shown.
            if (nonPoaSignContractDocuments.Any(document => document.Source != ContractDocumentSourceType.Gvex))
            {
                return new Attempt<DocumentsAlertInfoItem>(new DocumentsAlertInfoItem
                {
                    Title = Wording.PAGE_CONTRACT_DOCUMENTS_ALERT_VISIBLE_LATER_INFO_TEXT
                });
            }

            return new Attempt<DocumentsAlertInfoItem>();
        }
        
        public Attempt<DocumentsAlertInfoItem> TryCreateCustomerCareDocumentsAlertItem(IEnumerable<SignedDocumentInfo> documents)
        {
            // All is true for an empty sequence, so an empty list shows no alert. A single
            // non-downloadable document is enough to show it.
            if (documents.All(CanDownloadDocument))
            {
                return new Attempt<DocumentsAlertInfoItem>();
            }

            return new Attempt<DocumentsAlertInfoItem>(new DocumentsAlertInfoItem
            {
                Title = Wording.PAGE_CUSTOMER_CARE_DOCUMENTS_ALERT_VISIBLE_LATER_INFO_TEXT
            });
        }
        public DocumentsSectionHeaderItem CreateSignedInSectionHeader(DateTime signedDate)
        {
            // The month wording is upper-cased. The year is appended only when it differs from the
            // current year given by TimeProvider: a date from an earlier year gets a space and its
            // year added, while a date in this year shows the month alone.
            string formattedDate = signedDate.GetTranslatedFormattedInMonthWording().ToUpper();

            if (signedDate.Year != TimeProvider.Current.Now.Year)
            {
                formattedDate += $" {signedDate.Year}";
            }
            
            return new DocumentsSectionHeaderItem
            {
                Title = string.Format(RalbeFen.Core.Resources.Wording.PAGE_CONTRACT_DOCUMENTS_SIGNED_IN_MONTH_HEADER, formattedDate)
            };
        }

        public SignedDocumentItem CreateDocumentItem(SignedDocumentInfo documentInfo)
        {
            return new SignedDocumentItem()
                {Barcode = documentInfo.Barcode, Name = documentInfo.Name, CanDownloadDocument = CanDownloadDocument(documentInfo)
            };
        }
        
        public SignedDocumentItem CreateDocumentItemWithSignedDateIfHas(SignedDocumentInfo documentInfo)
        {
            // A document without a signature date falls back to the plain item. Otherwise the
            // dated item carries the same fields plus the date.
            if (!documentInfo.SignatureDate.HasValue)
            {               
                return CreateDocumentItem(documentInfo);
            }
            
            return new SignedDocumentWithDateItem
            {
                Barcode = documentInfo.Barcode, 
                Name = documentInfo.Name,
                CanDownloadDocument = CanDownloadDocument(documentInfo), 
                SignedDate = documentInfo.SignatureDate.Value
            };
        }

        private static bool CanDownloadDocument(SignedDocumentInfo item)
        {
            return item.Source == ContractDocumentSourceType.Gvex || item.Subtype == ContractDocumentSubtype.Static;
        }
    }
}
