using System;
using RalbeFen.Core.Model.Payment.PaymentMethod;

namespace RalbeFen.Core.Utils.Extensions
{
	public static class PaymentMethodMappingExtension
	{
		/// <summary>
		/// BankTransfer maps to PayByLink and Card maps to BankCard; unknown API values become
		/// None.
		/// </summary>
		public static PaymentMethodType ToCorePaymentMethodType(this Api.Online.Enums.PaymentMethodType methodType) =>
			methodType switch
			{
				Api.Online.Enums.PaymentMethodType.Blik => PaymentMethodType.Blik,
				Api.Online.Enums.PaymentMethodType.BlikOneClick => PaymentMethodType.BlikOneClick,
				Api.Online.Enums.PaymentMethodType.BankTransfer => PaymentMethodType.PayByLink,
				Api.Online.Enums.PaymentMethodType.Card => PaymentMethodType.BankCard,
				Api.Online.Enums.PaymentMethodType.CardOneClick => PaymentMethodType.BankCardOneClick,
				_ => PaymentMethodType.None
			};

		/// <summary>
		/// The reverse mapping throws for None or any unlisted type, so callers must pass a real
		/// method.
		/// </summary>
		public static Api.Online.Enums.PaymentMethodType ToApiPaymentMethodType(this PaymentMethodType methodType) =>
			methodType switch
			{
				PaymentMethodType.Blik => Api.Online.Enums.PaymentMethodType.Blik,
				PaymentMethodType.BlikOneClick => Api.Online.Enums.PaymentMethodType.BlikOneClick,
				PaymentMethodType.PayByLink => Api.Online.Enums.PaymentMethodType.BankTransfer,
				PaymentMethodType.BankCard => Api.Online.Enums.PaymentMethodType.Card,
				PaymentMethodType.BankCardOneClick => Api.Online.Enums.PaymentMethodType.CardOneClick,
				_ => throw new ArgumentOutOfRangeException(nameof(methodType), methodType, null)
			};
	}
}
