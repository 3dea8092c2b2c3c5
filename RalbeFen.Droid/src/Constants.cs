namespace RalbeFen.Droid
{
    public static class Constants
    {
        /// <summary>
        /// Open views when a main screen shows one tab and nothing over it: the main activity and
        /// the tab's fragment.
        /// </summary>
        public const int TwoViewsAreOpened = 2;
    }
}
