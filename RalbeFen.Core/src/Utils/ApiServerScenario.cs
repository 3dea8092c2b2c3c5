namespace RalbeFen.Core.Utils
{
    /// <summary>
    /// Selects which API server set the app talks to. PROD and DEMO are the older names of
    /// Production and Demo, kept with the same values.
    /// </summary>
    public enum ApiServerScenario
    {
        Production,
        Demo,
        PROD_DEMO,
        PROD = Production,
        DEMO = Demo,
    }
}
