namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Dashboard variants numbered 0 to 9 in order; an unset value reads as Main.
    /// </summary>
    public enum DashboardType
    {
        Main,
        NonTelco,
        VasContract,
        QuickPostpaid,
        QuickPrepaid,
        Prepaid,
        Postpaid,
        Fix,
        Classic,
        HomePage
    }
}
