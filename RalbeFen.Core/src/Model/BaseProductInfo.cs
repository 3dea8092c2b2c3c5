/*
 * Wraps a Product for display, seeding a name and value from it that callers may later overwrite.
 */
namespace RalbeFen.Core.Model
{
    public class BaseProductInfo : IBaseProductInfo
    {
        public string Name { get; set; }
        
        public string Value { get; set; }
        
        public string Image { get; set; }
        
        public string BusinessId { get; }
        public Product Product { get; }

        public BaseProductInfo(Product product)
        {
            Product = product;
            Name = product.BusinessId;
            // Name starts as the business id, but BusinessId stays read-only even after Name
            // changes.
            BusinessId = product.BusinessId;
            Value = product.MappedName;
        }
    }
}
