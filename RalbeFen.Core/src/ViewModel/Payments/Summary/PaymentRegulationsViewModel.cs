using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    /// <summary>
    /// Shows the regulations of a payment method: the title and the text passed in.
    /// </summary>
    public class PaymentRegulationsViewModel : BaseViewModel<(string, string)>
    {
        private string _description;

        public override string AnalyticsViewName { get; set; } = "PaymentRegulationsView";

        public string Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public override void Prepare((string, string) parameter)
        {
            Title = parameter.Item1;
            Description = parameter.Item2;
        }
    }
}
