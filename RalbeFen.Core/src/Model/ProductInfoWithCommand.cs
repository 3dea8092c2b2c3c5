using MvvmCross.Commands;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// A product row (name, value, image) with the command run when it is picked.
    /// </summary>
    public class ProductInfoWithCommand : IBaseProductInfo
    {
        public Product Product { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string Image { get; set; }

        public IMvxAsyncCommand Command { get; set; }
    }
}
