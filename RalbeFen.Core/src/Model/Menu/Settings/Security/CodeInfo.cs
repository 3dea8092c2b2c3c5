/*
 * Product info record pairing a name and value with an icon and two description-value info pairs,
 * all supplied through the constructor.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Menu.Settings.Security;

public class CodeInfo : IBaseProductInfo
{
    /// <summary>
    /// Get-only, so the icon is fixed at construction while the other strings stay settable.
    /// </summary>
    public IconType Icon { get; }

    public string Name { get; set; }

    public string Value { get; set; }

    public string? Image { get; set; }

    public string FirstInfoDescription { get; set; }

    public string FirstInfoValue { get; set; }

    public string SecondInfoDescription { get; set; }

    public string SecondInfoValue { get; set; }

    /// <summary>
    /// Image is not a parameter and stays null until assigned.
    /// </summary>
    public CodeInfo(
        IconType icon,
        string name,
        string value,
        string firstInfoDescription,
        string firstInfoValue,
        string secondInfoDescription,
        string secondInfoValue)
    {
        Name = name;
        Value = value;
        Icon = icon;
        FirstInfoDescription = firstInfoDescription;
        FirstInfoValue = firstInfoValue;
        SecondInfoDescription = secondInfoDescription;
        SecondInfoValue = secondInfoValue;
    }
}
