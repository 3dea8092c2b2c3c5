namespace RalbeFen.Core.Model
{
    /// <summary>
    /// A product row: name, value and contact image, filled by ProductExtensions.ResolveProduct.
    /// </summary>
    public interface IBaseProductInfo
    {
        string Name { get; set; }

        string Value { get; set; }

        string Image { get; set; }
    }
}
