/*
 * Keeps a record per customer of the billing cycle sequence number for which that customer was
 * last told about a discount. Both methods read the whole table through the injected database
 * abstraction and match on customer id. Adding inserts a record when none exists for the customer
 * and otherwise overwrites the stored number, so only the latest cycle is remembered.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Core.Services.Discount;

public class DiscountInformHistoryService : IDiscountInformHistoryService
{
    private readonly IDataBase _dataBase;

    public DiscountInformHistoryService(IDataBase dataBase)
    {
        _dataBase = dataBase;
    }
    
    public async Task AddDiscountAsInformedAbout(DiscountInfo discountInfo)
    {
        var discountInformHistoryItems = await _dataBase.ReadTable<DiscountInformHistoryItem>();
        // Only the first record for the customer is used; any later duplicates are ignored.
        var discountItem = discountInformHistoryItems.FirstOrDefault(item => item.CustomerId == discountInfo.CustomerId);

        if (discountItem == null)
        {
            var writeItem = new DiscountInformHistoryItem
            {
                CustomerId = discountInfo.CustomerId, SequenceNumber = discountInfo.BillingCycleSequenceNumber
            };
        
            await _dataBase.SaveNewInTable(writeItem);
            return;
        }

        // A save happens only when the cycle changes. For example, stored 3 and incoming 4
        // overwrites the value to 4, after which a check for cycle 3 returns false.
        if (discountInfo.BillingCycleSequenceNumber != discountItem.SequenceNumber)
        {
            discountItem.SequenceNumber = discountInfo.BillingCycleSequenceNumber;
            await _dataBase.SaveChangesInTable(discountItem);
        }
    }

    public async Task<bool> IsUserInformedAboutDiscount(DiscountInfo discountInfo)
    {
        var discountInformHistoryItems = await _dataBase.ReadTable<DiscountInformHistoryItem>();

        // True only when the stored number equals this exact cycle; a customer with no record
        // gives false.
        return discountInformHistoryItems.Any(item => item.CustomerId == discountInfo.CustomerId && item.SequenceNumber == discountInfo.BillingCycleSequenceNumber);
    }
}
