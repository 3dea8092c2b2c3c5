/*
 * Maps payment method types between the API enum and the core enum, one member to the member of
 * the same name in each direction. The two directions treat unknown values differently: API to
 * core falls back to None, while core to API throws.
 */
using System;
using RalbeFen.Core.Model.Payment.PaymentMethod;

namespace RalbeFen.Core.Utils.Extensions
{
	public static class PaymentMethodMappingExtension
	{
		/// <summary>
		/// Each API method maps to the Core method of the same name; unknown API values become
		/// None.
		/// </summary>
		public static PaymentMethodType ToCorePaymentMethodType(this Api.Online.Enums.PaymentMethodType methodType) =>
			methodType switch
			{
				Api.Online.Enums.PaymentMethodType.Blik => PaymentMethodType.Blik,
				Api.Online.Enums.PaymentMethodType.BlikOneClick => PaymentMethodType.BlikOneClick,
				Api.Online.Enums.PaymentMethodType.PayByLink => PaymentMethodType.PayByLink,
				Api.Online.Enums.PaymentMethodType.BankCard => PaymentMethodType.BankCard,
				Api.Online.Enums.PaymentMethodType.BankCardOneClick => PaymentMethodType.BankCardOneClick,
				_ => PaymentMethodType.None
			};

		/// <summary>
		/// Any core value with no API counterpart, such as None, throws
		/// ArgumentOutOfRangeException, so an unknown API value that ToCorePaymentMethodType turned
		/// into None cannot be mapped back.
		/// </summary>
		public static Api.Online.Enums.PaymentMethodType ToApiPaymentMethodType(this PaymentMethodType methodType) =>
			methodType switch
			{
				PaymentMethodType.Blik => Api.Online.Enums.PaymentMethodType.Blik,
				PaymentMethodType.BlikOneClick => Api.Online.Enums.PaymentMethodType.BlikOneClick,
				PaymentMethodType.PayByLink => Api.Online.Enums.PaymentMethodType.PayByLink,
				PaymentMethodType.BankCard => Api.Online.Enums.PaymentMethodType.BankCard,
				PaymentMethodType.BankCardOneClick => Api.Online.Enums.PaymentMethodType.BankCardOneClick,
				_ => throw new ArgumentOutOfRangeException(nameof(methodType), methodType, null)
			};
	}
}
