/*
 * Stored user profile persisted with SQLite; properties marked Ignore stay in memory and are never
 * written as columns. It holds identity data, tokens with their expiry times, and business flags.
 * From these fields it derives the full name, individual status, whether a representative exists,
 * and an analytics segment.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.DataBase;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Model
{
    public class User : BaseObject
    {
        public string Email { get; set; }

        public string CustomerId { get; set; }

        public string GlobalCrmId { get; set; }

        public string Scope { get; set; }

        public string Href { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// Still a stored column. The attribute steers code toward the in-memory
        /// RepresentativeRelations list instead.
        /// </summary>
        [Obsolete("Use RepresentativeRelations instead")]
        public int RepresentativeUserId { get; set; }

        /// <summary>
        /// Not persisted, so after a database load it holds the empty list from the initializer.
        /// </summary>
        [Ignore]
        public List<RepresentativeRelation> RepresentativeRelations { get; set; } = new();

        public bool IsTemporary { get; set; }

        public bool IsRepresentative { get; set; }

        public bool IsActive { get; set; }

        public SMSAuthorizationStatus SMSAuthorizationStatus { get; set; }

        public string Token { get; set; }

        public string RefreshToken { get; set; }

        public DateTime ExpireTime { get; set; }

        public DateTime RefreshExpireTime { get; set; }


        public LoginType LoginType { get; set; } // custom type of user signing in

        public LegalFormType? LegalForm { get; set; }

        public string OwnerContactNumber { get; set; }

        public string SessionId { get; set; }

        public string NIP { get; set; }

        public bool IsSme { get; set; }

        public bool IsSoho { get; set; }

        public bool HasMissingLogin { get; set; }

        public bool WithDiscountHistory { get; set; }

        [Ignore]
        public IList<BillingAccount> BillingAccounts { get; set; }

        [Ignore]
        public BillingAccount ActiveBillingAccount { get; set; }

        [Ignore]
        public Product ActiveProduct { get; set; }

        /// <summary>
        /// When both names are null the result is a single space.
        /// </summary>
        [Ignore]
        public string FullName => $"{FirstName} {LastName}";

        /// <summary>
        /// A null LegalForm counts as not individual.
        /// </summary>
        [Ignore]
        public bool IsIndividual => LegalForm == LegalFormType.INDIVIDUAL;

        [Ignore]
        public bool HasRepresentative => RepresentativeRelations is not null && RepresentativeRelations.Any();

        /// <summary>
        /// Starts as UnknownContext on every new instance, including ones loaded from storage.
        /// </summary>
        [Ignore]
        public ActiveContextType ActiveContextType { get; set; } = ActiveContextType.UnknownContext;

        /// <summary>
        /// Example: an INDIVIDUAL legal form gives B2C whatever IsSoho is. Otherwise, IsSoho true
        /// gives B2BSoho and false gives B2BSme.
        /// </summary>
        public AnalyticsUserSegment GetSegment()
        {
            if (IsIndividual)
                return AnalyticsUserSegment.B2C;
            
            return IsSoho is false ? AnalyticsUserSegment.B2BSme : AnalyticsUserSegment.B2BSoho;
        }

        /// <summary>
        /// Unlike HasRepresentative, this does not check for null, so a null list makes Any throw
        /// ArgumentNullException.
        /// </summary>
        public bool HasRepresentativeWithId(int id)
        {
            return RepresentativeRelations.Any(relation => relation.RepresentativeId == id);
        }
    }
}
