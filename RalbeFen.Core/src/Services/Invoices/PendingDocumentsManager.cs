/*
 * Keeps a local table of financial documents whose payment the user has started, so a freshly
 * loaded document list can mark them as pending. Add stamps each document with the current UTC
 * time and stores it. UpdateStatus first deletes stored entries older than the remote-config
 * validity window. It then flags incoming unpaid documents whose number is still stored, and
 * deletes stored entries whose incoming counterpart is now paid. Documents are matched only by
 * Number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Invoices
{
    public class PendingDocumentsManager : IPendingDocumentsManager
    {
        private readonly IDataBase _dataBase;
        private readonly IAppRemoteConfigService _remoteConfigService;

        public PendingDocumentsManager(IDataBase dataBase,
            IAppRemoteConfigService remoteConfigService)
        {
            _dataBase = dataBase;
            _remoteConfigService = remoteConfigService;
        }

        public async Task Add(IEnumerable<FinancialDocument> documents)
        {
            foreach (var document in documents)
            {
                // This stamp is the start point that DoesPendingTimeElapsed measures the validity
                // window from.
                document.PaymentDispositionDate = TimeProvider.Current.UtcNow;
            }

            await _dataBase.SaveNewInTable(documents);
        }

        public async Task UpdateStatus(IEnumerable<FinancialDocument> newDocuments)
        {
            // Expired entries are removed before the table is read, so they cannot mark new
            // documents as pending.
            await RemoveOutdatedDocuments();

            var documents = await _dataBase.ReadTable<FinancialDocument>();

            // With nothing stored, no incoming document is flagged and nothing is removed.
            if (!documents.Any())
            {
                return;
            }

            // Pending flags are set on the caller's own objects and are not written to the table.
            // The caller sees them only if it enumerates the same instances afterward.
            UpdateUnpaidStatus(newDocuments, documents);
            await UpdatePaidStatus(newDocuments, documents);
        }

        private async Task RemoveOutdatedDocuments()
        {
            var documents = await _dataBase.ReadTable<FinancialDocument>();
            var outdatedDocuments = documents.Where(DoesPendingTimeElapsed);

            foreach (var outdatedDocument in outdatedDocuments)
            {
                await _dataBase.Remove(outdatedDocument);
            }
        }

        private bool DoesPendingTimeElapsed(FinancialDocument document)
        {
            var beginningDate = TimeProvider.Current.UtcNow;
            var validityHours = _remoteConfigService.PendingInvoicesValidityHours();

            // Entries without a disposition date are never treated as outdated, so they stay until
            // a paid match removes them.
            if (document.PaymentDispositionDate.HasValue)
            {
                // Example: with 24 validity hours, a document stamped 25 hours ago gives 25 > 24
                // and is removed; at exactly 24 hours it is kept.
                return (beginningDate - document.PaymentDispositionDate.Value).TotalHours > validityHours;
            }

            return false;
        }

        private static void UpdateUnpaidStatus(IEnumerable<FinancialDocument> newDocuments,
            IReadOnlyCollection<FinancialDocument> documents)
        {
            foreach (var newDocument in newDocuments.Where(document => !document.IsPaid))
            {
                var updatedDocument = documents.FirstOrDefault(d => newDocument.Number == d.Number);

                if (updatedDocument is not null)
                {
                    newDocument.IsPending = true;
                }
            }
        }

        private async Task UpdatePaidStatus(IEnumerable<FinancialDocument> newDocuments,
            IReadOnlyCollection<FinancialDocument> documents)
        {
            foreach (var newDocument in newDocuments.Where(document => document.IsPaid))
            {
                var document = documents.FirstOrDefault(d => newDocument.Number == d.Number);

                if (document is not null && newDocument.IsPaid)
                {
                    await _dataBase.Remove(document);
                }
            }
        }
    }
}
