/*
 * Maps document-list rows to their layouts by exact runtime type, using the layout id as the view
 * type. The rows are alert info, section headers, and signed documents with or without a date.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Documents.Items;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace RalbeFen.Droid.TemplateSelectors
{
    public class DocumentsItemTemplateSelector : IMvxTemplateSelector
    {
        private readonly Dictionary<Type, int> _itemsTypeDictionary = new Dictionary<Type, int>
        {
            [typeof(DocumentsAlertInfoItem)] = Resource.Layout.Item_Documents_Alert_Info,
            [typeof(SignedDocumentItem)] = Resource.Layout.Item_SignedDocument,
            [typeof(SignedDocumentWithDateItem)] = Resource.Layout.Item_SignedDocumentWithDate,
            [typeof(DocumentsSectionHeaderItem)] = Resource.Layout.Item_Documents_Section_Header
        };

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object? forItemObject)
        {
            // The lookup uses GetType(), so a null item throws NullReferenceException and an
            // unlisted or derived type throws KeyNotFoundException.
            return _itemsTypeDictionary[forItemObject.GetType()];
        }

        public int ItemTemplateId { get; set; }
    }
}
