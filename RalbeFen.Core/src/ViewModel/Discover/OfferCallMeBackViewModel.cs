/*
 * Last step of the offer call-back flow. It receives the number or product id to be called back.
 * When the base call view model reports that the mobile configuration has arrived, it registers
 * the call-back on the main thread. It then shows a description containing that value.
 * GetArguments supplies the offer-specific config arguments, and OkCommand only closes the screen.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Contacts;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel.Contact;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class OfferCallMeBackViewModel : BaseCallViewModel<string>
    {
        public IMvxAsyncCommand OkCommand { get; set; }

        private string _description;
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public override string AnalyticsViewName { get; set; } = "OfferCallMeBackView";

        public OfferCallMeBackViewModel(IClick2CallService click2CallService, 
            IJsonSerializer jsonSerializer)
            : base(click2CallService, jsonSerializer)
        {
            InitializeCommands();
        }

        public override void Prepare(string number)
        {
            // The string is a typed phone number or a product BusinessId, depending on which
            // screen navigated here.
            NumberToCallBack = number;
        }

        protected override void AfterMobileConfigReceived()
        {
            InvokeOnMainThread(RegisterCallMeBack, true);

            // NumberToCallBack, stored by Prepare, fills the wording's format placeholder.
            Description = string.Format(Wording.PAGE_OFFER_CALL_ME_BACK_DESCRIPTION, NumberToCallBack);
        }

        protected override string GetArguments()
        {
            // The offer-specific variant of the config arguments is used here, as opposed to any
            // other call flow.
            return Click2CallService.GetArgumentsForMobileConfigForOffer();
        }

        private void InitializeCommands()
        {
            OkCommand
                = new MvxAsyncCommand(Close);
        }
    }
}
