/*
 * Builds the API PaymentRequest from the app's PaymentDetails and the active user's data.
 * CreateRequest fills each part through a private helper: the account from the active billing
 * account, the channel from remote config, the method details by payment type, and the payer from
 * the user. Products are mapped by the injected factory, and the total is their summed value in
 * PLN. The active billing account is read from the user service on every access, so the values
 * reflect the account active at build time.
 */
using System;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using PaymentMethod = RalbeFen.Api.Online.Model.Payments.PaymentMethod;
using PaymentProduct = RalbeFen.Api.Online.Model.Payments.PaymentProduct;
using PaymentRequest = RalbeFen.Api.Online.Model.Payments.PaymentRequest;

namespace RalbeFen.Core.Sources.Payment.Factory
{
    public class PaymentRequestFactory : IPaymentRequestFactory
    {
        /// <summary>
        /// Currency unit of the request's total amount.
        /// </summary>
        private const string UNIT_PLN = "PLN";
        private readonly IUserService _userService;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IPaymentProductFactory _paymentProductFactory;
        
        /// <summary>
        /// Read on each use rather than cached, so one CreateRequest call reads the user service
        /// several times.
        /// </summary>
        private BillingAccount ActiveBillingAccount => _userService.ActiveUser.ActiveBillingAccount;
        
        public PaymentRequestFactory(IUserService userService, IAppRemoteConfigService remoteConfigService, IPaymentProductFactory paymentProductFactory)
        {
            _userService = userService;
            _remoteConfigService = remoteConfigService;
            _paymentProductFactory = paymentProductFactory;
        }
        
        public PaymentRequest CreateRequest(PaymentDetails paymentDetails, string confirmationEmail)
        {
            return new PaymentRequest()
            {
                Account = GetAccount(paymentDetails),
                ChannelId = GetMobileChannel(),
                Method = GetPaymentMethod(paymentDetails),
                Payer = CreatePayer(confirmationEmail),
                PaymentProducts = paymentDetails.PaymentProducts.Select(_paymentProductFactory.Create).ToList(),
                TotalAmount = new Api.Online.Model.Billings.Amount()
                {
                    Unit = UNIT_PLN,
                    Value = paymentDetails.PaymentProducts.Sum(inv => inv.Value)
                },
                ValidityTime = 15
            };
        }

        /// <summary>
        /// Type is always filled. Id, Name and Code are added only when the products count as
        /// financial documents, per the IsFinancialDocument extension.
        /// </summary>
        private Account GetAccount(PaymentDetails paymentDetails)
        {
            var account = new Account
            {
                Type = PaymentAccountTypeMapping.GetPaymentAccountType(ActiveBillingAccount)
            };

            if (!paymentDetails.PaymentProducts.IsFinancialDocument())
                return account;
            
            // The numeric account Id is sent as its string form.
            account.Id = ActiveBillingAccount.Id.ToString();
            account.Name = ActiveBillingAccount.Name;
            account.Code = ActiveBillingAccount.Code;
            return account;
        }
        

        
        private string GetMobileChannel()
        {
            return _remoteConfigService.PaymentsChannelId();
        }
        
        /// <summary>
        /// BankCard and BankCardOneClick both get a BankCardRequest carrying UseOneClick. PayByLink
        /// gets an empty details object. Blik sends the authorization code, and BlikOneClick sends
        /// only the BlikAMKey. Any other type throws ArgumentOutOfRangeException.
        /// </summary>
        private static PaymentMethod GetPaymentMethod(PaymentDetails paymentDetails)
        {
            var paymentMethod = new PaymentMethod
            {
                Id = paymentDetails.PaymentMethod.Id,
                Type = paymentDetails.PaymentMethod.Type.ToApiPaymentMethodType()
            };

            
            switch (paymentDetails.PaymentMethod.Type)
            {
                case Model.Payment.PaymentMethod.PaymentMethodType.BankCard:
                    paymentMethod.Details = new BankCardRequest
                    {
                        UseOneClick = paymentDetails.UseOneClick
                    };
                    break;
                case Model.Payment.PaymentMethod.PaymentMethodType.PayByLink:
                    paymentMethod.Details = new PayByLinkRequest();
                    break;
                case Model.Payment.PaymentMethod.PaymentMethodType.BankCardOneClick:
                    paymentMethod.Details = new BankCardRequest
                    {
                        UseOneClick = paymentDetails.UseOneClick
                    };
                    break;
                case Model.Payment.PaymentMethod.PaymentMethodType.Blik:
                    var blikRequest = new BlikRequest
                    {
                        AuthorizationCode = paymentDetails.AuthorizationCode,
                        UseOneClick = paymentDetails.UseOneClick
                    };
                    paymentMethod.Details = blikRequest;
                    break;
                case Model.Payment.PaymentMethod.PaymentMethodType.BlikOneClick:
                    paymentMethod.Details = new BlikOneClickRequest
                    {
                        BlikAmKey = paymentDetails.BlikAMKey
                    };
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return paymentMethod;
        }
        
        /// <summary>
        /// Id, email and Href are always set. JDG customers get separate first and last names, and
        /// every other legal form puts FirstName into Name.
        /// </summary>
        private Payer CreatePayer(string confirmationEmail)
        {
            var payer = new Payer
            {
                Id = _userService.ActiveUser.CustomerId,
                Email = confirmationEmail,
                Href = _userService.ActiveUser.Href
            };

            // A null LegalForm fails this test and falls into the else branch, which sets Name.
            if (_userService.ActiveUser?.LegalForm != null &&
                _userService.ActiveUser?.LegalForm == LegalFormType.JDG)
            {
                payer.FirstName = _userService.ActiveUser.FirstName;
                payer.LastName = _userService.ActiveUser.LastName;
            }
            else
            {
                payer.Name = _userService.ActiveUser.FirstName;
            }

            return payer;
        }
    }
}
