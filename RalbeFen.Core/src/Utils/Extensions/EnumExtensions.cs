/*
 * Converts enum values to and from their serialized strings, and maps the API layer's status,
 * usage and result enums onto the app's own status, service, icon and response enums. ToName and
 * ParseEnumValue work as a pair around EnumMemberAttribute: a value written with ToName reads back
 * through ParseEnumValue, and both read the attribute through the private GetAttribute reflection
 * helper. The mapping methods are plain switches with no shared state. Most of them send unlisted
 * values to a fallback member such as Deactive, None, Info or Mobile rather than throwing, while
 * ToCoreStatus returns null instead. ToResponseStatus followed by ToAlertIconType turns a service
 * result into an alert icon, so that ServiceResultType.Ok ends as AlertIcon.Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.RemoteAction;
using ApiServiceStatus = RalbeFen.Api.Online.Enums.ServiceStatus;
using OttVasStatus = RalbeFen.Api.Online.Model.Services.OttVases.OttVasStatus;
using UsageType = RalbeFen.Api.Online.Enums.UsageType;
using ServiceParameterDataType = RalbeFen.Api.Online.Enums.ServiceParameterDataType;
using ServiceResultType = RalbeFen.Api.Online.Enums.ServiceResultType;
using FixServiceStatus = RalbeFen.Api.Online.Enums.FixServiceStatus;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Utils.Extensions
{
	public static class EnumExtensions
	{
		public static string ToName(this Enum value)
		{
			// Only a null boxed Enum reaches this check, since a value typed as Enum can be null.
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value));
			}

			var attribute = GetAttribute<EnumMemberAttribute>(value);
			// A member marked [EnumMember(Value = "x")] yields "x"; a member without the attribute
			// yields its plain member name.
			return attribute != null ? attribute.Value : value.ToString();
		}

		public static TEnum ParseEnumValue<TEnum>(this string stringValue, TEnum? defaultValue = null)
			where TEnum : struct, Enum
		{
			// Attribute values are checked before member names, so a string that equals one
			// member's EnumMember value wins even if it also equals another member's name; the
			// comparison is exact and case-sensitive.
			foreach (object enumValue in Enum.GetValues(typeof(TEnum)))
			{
				var enumMemberAttribute = GetAttribute<EnumMemberAttribute>((Enum)enumValue);
				if (enumMemberAttribute != null && enumMemberAttribute.Value == stringValue)
				{
					return (TEnum)enumValue;
				}
			}

			// The fallback goes through Enum.TryParse, which is case-sensitive here and also
			// accepts numeric strings such as "5", even when no member has that value.
			bool parsedSuccessfully = Enum.TryParse(stringValue, out TEnum enumTypeValue);
			if (parsedSuccessfully == false)
			{
				// With no default given, this returns default(TEnum), the zero value; for example,
				// "abc" on an enum with no match yields whichever member equals 0.
				return defaultValue.GetValueOrDefault();
			}

			return enumTypeValue;
		}

		private static T GetAttribute<T>(this Enum enumVal) where T : Attribute
		{
			var type = enumVal.GetType();
			// The field is looked up by the value's ToString name, so a numeric value that no
			// member defines finds no field and yields null.
			var memInfo = type.GetRuntimeField(enumVal.ToString());

			if (memInfo == null)
			{
				return default;
			}

			var attributes = memInfo.GetCustomAttributes(typeof(T), false).ToList();

			// Only the first matching attribute is returned, and inherited attributes are not
			// searched.
			return attributes.Any() ? (T)attributes[0] : default;
		}

		public static StatusType ToStatus(this ApiServiceStatus self)
		{
			// Six pending variants, Preactive among them, collapse into Pending, and every value
			// not listed here falls through to Deactive.
			switch (self)
			{
				case ApiServiceStatus.Active:
					return StatusType.Active;
				case ApiServiceStatus.Pending:
				case ApiServiceStatus.PendingActivation:
				case ApiServiceStatus.PendingDeactivation:
				case ApiServiceStatus.PendingParameterChange:
				case ApiServiceStatus.PendingSubscriptionChange:
				case ApiServiceStatus.Preactive:
					return StatusType.Pending;
				case ApiServiceStatus.Suspended:
					return StatusType.Suspended;
				case ApiServiceStatus.NotConfirmed:
					return StatusType.NotConfirmed;
				default: //Inactive, Deactive, DeactivationScheduled:
					return StatusType.Deactive;
			}
		}

		public static CoreServiceStatus? ToCoreStatus(this ApiServiceStatus? self)
		{
			if (self == null)
			{
				return null;
			}

			// Unlike ToStatus, this mapping keeps each member one to one by name, and an unlisted
			// value returns null rather than Deactive.
			switch (self)
			{
				case ApiServiceStatus.Active:
					return CoreServiceStatus.Active;
				case ApiServiceStatus.Pending:
					return CoreServiceStatus.Pending;
				case ApiServiceStatus.PendingActivation:
					return CoreServiceStatus.PendingActivation;
				case ApiServiceStatus.PendingDeactivation:
					return CoreServiceStatus.PendingDeactivation;
				case ApiServiceStatus.PendingParameterChange:
					return CoreServiceStatus.PendingParameterChange;
				case ApiServiceStatus.PendingSubscriptionChange:
					return CoreServiceStatus.PendingSubscriptionChange;
				case ApiServiceStatus.Deactive:
					return CoreServiceStatus.Deactive;
				case ApiServiceStatus.Inactive:
					return CoreServiceStatus.Inactive;
				case ApiServiceStatus.Preactive:
					return CoreServiceStatus.Preactive;
				case ApiServiceStatus.DeactivationScheduled:
					return CoreServiceStatus.DeactivationScheduled;
				case ApiServiceStatus.Suspended:
					return CoreServiceStatus.Suspended;
				case ApiServiceStatus.NotConfirmed:
					return CoreServiceStatus.NotConfirmed;
				default:
					return null;
			}
		}

		public static StatusType ToStatus(this FixServiceStatus self)
		{
			// Only Installed counts as Active, the three suspended variants become Suspended, the
			// four in-progress states become Pending, and anything else becomes Deactive.
			switch (self)
			{
				case FixServiceStatus.Installed:
					return StatusType.Active;
				case FixServiceStatus.SuspendedOne:
				case FixServiceStatus.SuspendedTwo:
				case FixServiceStatus.SuspendedBandwidth:
					return StatusType.Suspended;
				case FixServiceStatus.Processing:
				case FixServiceStatus.WaitingForAct:
				case FixServiceStatus.WaitingForDisc:
				case FixServiceStatus.WaitingForModify:
					return StatusType.Pending;
				default:
					return StatusType.Deactive;
			}
		}

		/// <summary>
		/// Created (queued) counts as Pending here, not Deactive.
		/// </summary>
		public static StatusType ToStatus(this OttVasStatus self)
		{
			// Values other than the four listed, including any added later, map to Deactive.
			switch (self)
			{
				case OttVasStatus.Active:
					return StatusType.Active;
				case OttVasStatus.Created:
				case OttVasStatus.PendingActive:
					return StatusType.Pending;
				case OttVasStatus.Suspended:
					return StatusType.Suspended;
				default:
					return StatusType.Deactive;
			}
		}

		public static ServiceType GetServiceType(this Product value)
		{
			// The checks run in order and the first true flag wins: a product flagged as both
			// fixed internet and TV reports Internet, and TV beats stationary phone.
			if (value.IsFixInternet)
			{
				return ServiceType.Internet;
			}

			if (value.IsTv)
			{
				return ServiceType.Tv;
			}

			return value.IsStationary ? ServiceType.Phone : ServiceType.None;
		}

		public static ServiceType ToServiceType(this UsageType value)
		{
			// Internet is tested before voice and voice before SMS, so a usage type matching
			// several helpers takes the first; matching none gives None.
			if (UsageHelpers.IsInternet(value))
			{
				return ServiceType.InternetMobile;
			}

			if (UsageHelpers.IsVoice(value))
			{
				return ServiceType.Minutes;
			}

			return UsageHelpers.IsSms(value) ? ServiceType.Sms : ServiceType.None;
		}

		public static VasParameterDataType ToVasDataType(this ServiceParameterDataType self)
		{
			switch (self)
			{
				case ServiceParameterDataType.String:
					return VasParameterDataType.String;
				case ServiceParameterDataType.Number:
					return VasParameterDataType.Number;
				case ServiceParameterDataType.Dictionary:
					return VasParameterDataType.Dictionary;
				default:
					return VasParameterDataType.None;
			}
		}

		public static AlertIcon ToAlertIconType(this ResponseStatus self)
		{
			switch (self)
			{
				case ResponseStatus.Ok:
					return AlertIcon.Success;
				case ResponseStatus.Error:
					return AlertIcon.Error;
				default:
					return AlertIcon.Info;
			}
		}

		public static NotificationActionType ToNotificationActionType(this ActionType self)
		{
			switch (self)
			{
				case ActionType.Link:
					return NotificationActionType.OpenUrl;
				case ActionType.Deeplink:
					return NotificationActionType.OpenDeeplink;
				default:
					return NotificationActionType.None;
			}
		}

		public static int ToProperInt(this PresentationMedia self)
		{
			// The three named media map to fixed codes, Unknown shares code 1 with PaperInvoice1,
			// and any other member returns its own underlying integer.
			switch (self)
			{
				case PresentationMedia.PaperInvoice1:
					return 1;
				case PresentationMedia.OnlineEInvoice1:
					return 4;
				case PresentationMedia.EmailInvoice1:
					return 6;
				case PresentationMedia.Unknown:
					return 1;
				default:
					return (int)self;
			}
		}

		public static ResponseStatus ToResponseStatus(this ServiceResultType self)
		{
			// Both error kinds become Error, and any other result, not only an informational one,
			// becomes Info.
			switch (self)
			{
				case ServiceResultType.Ok:
					return ResponseStatus.Ok;
				case ServiceResultType.Error:
				case ServiceResultType.ErrorWithMessage:
					return ResponseStatus.Error;
				default:
					return ResponseStatus.Info;
			}
		}

		public static IconType ToIconType(this CoreProductType self)
		{
			// Several product types share an icon: VoIP, PSTN and ISDN all give Phone, and WiFi
			// and IDSL both give Global. Any type not listed, including one added later, shows the
			// Mobile icon.
			switch (self)
			{
				case CoreProductType.Neostrada:
					return IconType.Neostrada;
				case CoreProductType.WiFi:
					return IconType.Global;
				case CoreProductType.Video:
					return IconType.TV;
				case CoreProductType.VoIP:
					return IconType.Phone;
				case CoreProductType.PSTN:
					return IconType.Phone;
				case CoreProductType.IDSL:
					return IconType.Global;
				case CoreProductType.ISDN:
					return IconType.Phone;
				case CoreProductType.NetflixPremium:
					return IconType.Netflix;
				case CoreProductType.NetflixStandard:
					return IconType.Netflix;
				case CoreProductType.NetflixBasic:
					return IconType.Netflix;
				case CoreProductType.NetflixPremium4U:
					return IconType.Netflix;
				case CoreProductType.NetflixStandard4U:
					return IconType.Netflix;
				case CoreProductType.NetflixBasic4U:
					return IconType.Netflix;
				default:
					return IconType.Mobile;
			}
		}
	}
}
