namespace RalbeFen.Core.Utils
{
    public enum ControlTheme
    {
        /// <summary>
        /// Represents a dark theme option. Corresponds to Dark theme.
        /// </summary>
        Dark,
        /// <summary>
        /// Represents a light theme option. Corresponds to Default theme.
        /// </summary>
        Light
    }
}
