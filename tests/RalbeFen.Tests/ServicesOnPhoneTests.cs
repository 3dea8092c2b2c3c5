/*
 * Resolves the deeplink and payment strategy factories from the IoC container of a running app and
 * checks which strategy each returns for given targets, login types, payment methods and one-click
 * options.
 */
using MvvmCross;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Deeplink.Strategies;
using RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies;
using Xunit;

namespace RalbeFen.Tests;

/// <summary>Rules of the services the jobs rest on, resolved through the IoC of the started app.</summary>
[Collection("Phone")]
public class ServicesOnPhoneTests
{
    /// <summary>
    /// The shared PhoneWithApp is taken only so the app has started and registered its services
    /// before Mvx.IoCProvider is queried.
    /// </summary>
    public ServicesOnPhoneTests(PhoneWithApp app)
    {
    }

    [Fact]
    public void DeeplinkStrategyFactory_MatchesTargetAndLoginType()
    {
        var factory = Mvx.IoCProvider.Resolve<IDeeplinkStrategyFactory>();
        Assert.IsType<DashboardDeeplinkStrategy>(factory.GetStrategy("dashboard", DeeplinkTargetLoginType.Full));
        // A known target with a login type it does not match gives null, just like an unknown
        // target.
        Assert.Null(factory.GetStrategy("dashboard", DeeplinkTargetLoginType.Common));
        Assert.Null(factory.GetStrategy("no_such_target", DeeplinkTargetLoginType.Full));
    }

    [Fact]
    public void PaymentStrategyFactory_ChoosesByMethodSavedCardsAndOneClickBlock()
    {
        var factory = Mvx.IoCProvider.Resolve<IPaymentStrategyFactory>();
        var withOneClick = new PaymentMethodsInfo
        {
            PaymentMethods = new List<PaymentMethod>
            {
                new() { Type = PaymentMethodType.BlikOneClick },
                new() { Type = PaymentMethodType.BankCardOneClick },
            }
        };
        var plain = new PaymentMethodsInfo { PaymentMethods = new List<PaymentMethod>() };

        // With one-click methods saved, Blik becomes BlikOneClick unless useDefaultMethod keeps it
        // plain; a one-click block gives the strategy without one-click registration, and a
        // blocked BankCardOneClick falls back to BankCard. PayByLink stays itself even with no
        // methods listed.
        Assert.Equal(PaymentMethodType.BlikOneClick, factory.CreateStrategy(PaymentMethodType.Blik, withOneClick).MethodType);
        Assert.Equal(PaymentMethodType.Blik, factory.CreateStrategy(PaymentMethodType.Blik, withOneClick, useDefaultMethod: true).MethodType);
        Assert.IsAssignableFrom<IBlikWithoutOneClickRegistrationPaymentStrategy>(factory.CreateStrategy(PaymentMethodType.Blik, withOneClick, isOneClickBlocked: true));
        Assert.IsAssignableFrom<IBankCardListStrategy>(factory.CreateStrategy(PaymentMethodType.BankCard, withOneClick));
        Assert.Equal(PaymentMethodType.BankCard, factory.CreateStrategy(PaymentMethodType.BankCardOneClick, withOneClick, isOneClickBlocked: true).MethodType);
        Assert.Equal(PaymentMethodType.PayByLink, factory.CreateStrategy(PaymentMethodType.PayByLink, plain).MethodType);
    }
}
