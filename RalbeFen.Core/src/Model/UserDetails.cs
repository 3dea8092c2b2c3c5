using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// The product shown at the top of the services screens: its row text and type.
    /// </summary>
    public class UserDetails : IBaseProductInfo
    {
        public Product Product { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string Image { get; set; }

        public CoreProductType Type { get; set; }

        public bool HasVases => Product?.HasVases ?? false;
    }
}
