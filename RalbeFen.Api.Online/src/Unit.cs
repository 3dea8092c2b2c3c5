namespace RalbeFen.Api.Online
{
    /// <summary>
    /// Result of a request that carries no payload.
    /// </summary>
    public sealed class Unit
    {
        public static Unit Instance { get; } = new Unit();

        private Unit()
        {
        }
    }
}
