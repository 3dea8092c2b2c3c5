namespace RalbeFen.Core.Constants
{
    public static class MagicNumbers
    {
        /// <summary>
        /// 15 minutes in seconds: how long saved billing accounts and products count as fresh.
        /// </summary>
        public const int _15MinutesTimestampTimeCount = 15 * 60;
    }
}
