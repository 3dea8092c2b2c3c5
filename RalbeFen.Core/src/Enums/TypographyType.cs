/*
 * Typography sizes; Default is first, so an unset value reads as Default.
 */
namespace RalbeFen.Core.Enums
{
    public enum TypographyType
    {
        Default,
        TextXL,
        TextBase,
        TextSM,
        TextXS
    }
}
