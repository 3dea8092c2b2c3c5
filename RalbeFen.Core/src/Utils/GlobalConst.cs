/*
 * Shared string constants. Being const, each value is copied into the code that uses it at compile
 * time, so a changed value only applies once that code is rebuilt. Only MISSING_DATA is public;
 * the rest are internal.
 */
namespace RalbeFen.Core.Utils
{
	public static class GlobalConst
	{
		public const string MISSING_DATA = "-";
		internal const string NETFLIX_VARIANT_NAME = "variantName";
		internal const string CYROVIK_CONSENT_ID = "MSCONSENT_10";
		internal const string PARTNER_CONSENT_ID = "MSCONSENT_5";
		internal const string OLD_CYROVIK_CONSENT_ID = "3_CONV";
		internal const string OLD_PARTNER_CONSENT_ID = "7_CONV";
		internal const string CLIENT = "CLIENT";
		internal const string AGREE = "TAK";
		internal const string DISAGREE = "NIE";
		internal const string CONV_100 = "100_CONV";
		internal const string MS_CONSENT_4 = "MSCONSENT_4";
		internal const string BASE_ID_ALIAS = "BaseIdMOKey";
	}
}
