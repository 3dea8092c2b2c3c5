/*
 * Groups one customer's API records (customer, individual and organization) with SME and SOHO
 * flags, all fixed at construction. A mutable list of representatives of the same type lets
 * customers nest.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Api.Online.Model.Party;

namespace RalbeFen.Core.Model.Customers
{
    public class FullCustomerInformation
    {
        public FullCustomerInformation(Customer customer, Individual individual, Organization organization, bool isSme = false, bool isSoho = false)
        {
            Customer = customer;
            Individual = individual;
            Organization = organization;
            IsSme = isSme;
            IsSoho = isSoho;
        }

        public Customer Customer { get; }
        public Individual Individual { get; }
        public Organization Organization { get; }
        public bool IsSme { get; }
        public bool IsSoho { get; }
        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check unless it is
        /// replaced.
        /// </summary>
        public List<FullCustomerInformation> Representatives { get; set; } = new List<FullCustomerInformation>();
    }
}
