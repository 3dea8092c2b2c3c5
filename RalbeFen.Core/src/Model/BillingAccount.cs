/*
 * Stores a billing account row through SQLite and derives its classification from Type and the
 * attached product list. Properties marked Ignore are left out of the table. Products is therefore
 * not persisted, and the product-based checks read false until it is assigned a non-empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using SQLite;

namespace RalbeFen.Core.Model
{
	public class BillingAccount : DataBase.BaseObject
	{
		public string AccountId { get; set; }
		public string MobileCrmId { get; set; }
		public string FixCrmId { get; set; }
		public int UserId { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public BillingType Type { get; set; }
		public bool IsActive { get; set; }
		public DateTime TimeStamp { get; set; }
		public string Msisdn { get; set; }
		
		public string MobileAccountId { get; set; }
		public string MobileAccountCode { get; set; }
		public string FixAccountId { get; set; }
		public DateTime LastPaymentRequestDate { get; set; }
		public DateTime CurrentEndBillingDate { get; set; }
		public bool AreInvoicesCacheDaily { get; set; }
		public string PrepaidTariff { get; set; }

		[Ignore]
		public IList<Product> Products { get; set; }
		
		[Ignore]
		public bool IsPostpaid => Type == BillingType.Mobile || Type == BillingType.MobileOnly;

		[Ignore]
		public bool IsPrepaid => Type == BillingType.Prepaid || Type == BillingType.PrepaidB2B ||
		                         Type == BillingType.Quick || Type == BillingType.QuickB2B;

		[Ignore]
		public bool IsMagnum => Type == BillingType.Magnum;
        
		[Ignore]
		public bool IsConvergent => Type == BillingType.Convergent;
        
		[Ignore]
		public bool IsFix => Type == BillingType.Fix;

		/// <summary>
		/// True only for a Mobile account whose every product is an instalment plan; the Any check
		/// makes an empty list give false, since All alone would return true.
		/// </summary>
		[Ignore]
		public bool IsInstalmentPlan => Type == BillingType.Mobile && Products != null
		&& Products.Any() && Products.All(product => product.IsInstalmentPlan);

		[Ignore]
		public bool IsVasContract => Type == BillingType.Mobile && Products != null
		&& Products.Any() && Products.All(product => product.IsVasContract);
        
		/// <summary>
		/// Private fixed-line checks, read only by ShowVasesSection.
		/// </summary>
		[Ignore]
		private bool IsPSTN => IsFix && Products != null
		&& Products.Any() && Products.All(product => product.Type == CoreProductType.PSTN);
        
		[Ignore]
		private bool IsISDN => IsFix && Products != null
		&& Products.Any() && Products.All(product => product.Type == CoreProductType.ISDN);

		/// <summary>
		/// Example: a Fix account whose products are all PSTN hides the section; one ISDN product
		/// among PSTN ones makes both checks false, so the section shows.
		/// </summary>
		[Ignore]
		public bool ShowVasesSection =>
			!IsInstalmentPlan && !IsVasContract && !IsPSTN && !IsISDN;
	}
}
