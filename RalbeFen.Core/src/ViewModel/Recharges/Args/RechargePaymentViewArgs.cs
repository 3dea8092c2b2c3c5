namespace RalbeFen.Core.ViewModel.Recharges.Args
{
    /// <summary>
    /// What the recharge payment screen starts with: the number, the amount and its bonus text,
    /// and the e-mail for the confirmation (empty lets the user type one).
    /// </summary>
    public class RechargePaymentViewArgs
    {
        public string Number { get; init; }
        public decimal Value { get; init; }
        public string Bonus { get; init; }
        public string Email { get; init; }
    }
}
