using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.StringMapping;
using RalbeFen.Core.Utils.Helpers;
using SQLite;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// A product (service number) of a billing account, stored in SQLite. Characteristics and inner
    /// products are kept in their own tables, linked by ProductId.
    /// </summary>
    public class Product : BaseObject
    {
        public int BillingAccountId { get; set; }
        public string ProductId { get; set; }
        public string BusinessId { get; set; }
        public string Name { get; set; }
        public ProductStateType State { get; set; }
        public CoreProductType Type { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? LoyaltyEndDate { get; set; }
        public string AuxContractId { get; set; }
        public string ServiceInstanceId { get; set; }
        public string MobileCrmId { get; set; }
        public string FixCrmId { get; set; }
        public bool IsPartOfMagnum { get; set; }

        [Ignore]
        public List<Characteristic> Characteristics { get; set; }

        [Ignore]
        public IList<InnerProduct> InnerProducts { get; set; }

        /// <summary>
        /// The display name for types with a mapped wording, else Name.
        /// </summary>
        [Ignore]
        public string MappedName => StringMappingCollection.MappableProductType.TryGetValue(Type, out var mappedName)
            ? mappedName()
            : Name;

        [Ignore]
        public bool IsPostpaid => Type is CoreProductType.Postpaid or CoreProductType.Mix
            or CoreProductType.PostpaidAdditional or CoreProductType.PostpaidBusiness or CoreProductType.PostpaidData;

        [Ignore]
        public bool IsNetflix => Type is CoreProductType.NetflixBasic or CoreProductType.NetflixStandard
            or CoreProductType.NetflixPremium or CoreProductType.NetflixBasic4U or CoreProductType.NetflixStandard4U
            or CoreProductType.NetflixPremium4U;

        [Ignore]
        public bool IsTv => Type == CoreProductType.Video;

        [Ignore]
        public bool IsStationary => Type is CoreProductType.PSTN or CoreProductType.VoIP or CoreProductType.ISDN;

        [Ignore]
        public bool IsFixInternet => Type is CoreProductType.Neostrada or CoreProductType.IDSL or CoreProductType.WiFi
            or CoreProductType.DslNeoLink or CoreProductType.NeoLink or CoreProductType.InternetOnlySet;

        [Ignore]
        public bool IsFixProduct => IsTv || IsStationary || IsFixInternet || Type == CoreProductType.Multipackage;

        /// <summary>
        /// A contract for a single service (e.g. Netflix) rather than a telecom line.
        /// </summary>
        [Ignore]
        public bool IsVasContract => IsNetflix;

        /// <summary>
        /// A non-telco (hardware) product bought in instalments.
        /// </summary>
        [Ignore]
        public bool IsInstalmentPlan => Type is CoreProductType.NonTelco or CoreProductType.Device;

        [Ignore]
        public bool HasValidNonTelcoInnerProducts => IsInstalmentPlan && InnerProducts != null && InnerProducts.Any();

        [Ignore]
        public bool HasUsage => IsPostpaid || Type is CoreProductType.Prepaid or CoreProductType.Zetafon
            or CoreProductType.FixGSMPostpaid;

        [Ignore]
        public bool HasVases => VasHelper.IsProductHasVases(Type);

        [Ignore]
        public bool HasPuk => IsPostpaid || Type is CoreProductType.Prepaid or CoreProductType.Zetafon;

        /// <summary>
        /// A business (company) tariff plan.
        /// </summary>
        [Ignore]
        public bool IsCompanyPlanName => Type == CoreProductType.PostpaidBusiness;

        /// <summary>
        /// Contract documents exist for postpaid and fixed-line products.
        /// </summary>
        [Ignore]
        public bool HasDocuments => IsPostpaid || IsFixProduct;
    }
}
