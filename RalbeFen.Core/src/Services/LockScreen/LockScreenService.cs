/*
 * Drives the PIN lock screen. Digits build up one at a time in an in-memory PIN of up to four
 * digits, and ValidatePin then either checks it against the stored encrypted PIN or runs a
 * two-step create-and-repeat setup. The PIN and fingerprint attempt counters carry over between
 * calls until ResetCounters is called. Biometric prompts go to the platform utilities, and
 * ValidateFinger counts their failures.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Lock;
using RalbeFen.Core.Resources;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.LockScreen
{
	public class LockScreenService : ILockScreenService
	{
		private const int MAX_PIN_LENGHT = 4;
		private const int MAX_PIN_TRIES = 3;
		public const int MAX_FINGER_TRIES = 3;

		private string _newPin;
		private int _pinCounter;
		private int _fingerCounter;
		private readonly ICryptoService _cryptoService;
		private readonly IPlatformUtils _platformUtils;
		public int PinLength => Pin.Length;

		/// <summary>
		/// Holds the encrypted PIN entered on the NewPin screen; the RepeatPin step decrypts it for
		/// comparison.
		/// </summary>
		public string PinHash
		{
			get => _newPin;
			set => _newPin = value;
		}

		private string Pin { get; set; } = string.Empty;

		public LockScreenService(ICryptoService cryptoService, IPlatformUtils platformUtils)
		{
			_cryptoService = cryptoService;
			_platformUtils = platformUtils;
		}

		public void ResetCounters()
		{
			_pinCounter = 0;
			_fingerCounter = 0;
		}

		public void ClearPin()
		{
			Pin = string.Empty;
		}

		public bool CanValidate()
		{
			return PinLength == MAX_PIN_LENGHT;
		}

		public void AddDigit(int digit)
		{
			Pin += digit.ToString();
		}

		public bool CanAddDigit()
		{
			return PinLength < MAX_PIN_LENGHT;
		}

		public void RemoveDigit()
		{
			// Remove on an empty PIN throws, so CanRemoveDigit guards this call.
			Pin = Pin.Remove(PinLength - 1);
		}

		public bool CanRemoveDigit()
		{
			return PinLength > 0;
		}

		public async Task<LockValidationResult> ValidatePin(ScreenType screenType)
		{
			switch (screenType)
			{
				case ScreenType.Normal:
					{
						var currentPin = await _cryptoService.Decrypt(AppSettings.AppLockPIN);
						if (currentPin == Pin)
						{
							return new LockValidationResult(true);
						}

						// A wrong entry clears the typed digits. The first miss sets the counter
						// to 1 and returns the ordinary warning, the second sets 2 and returns the
						// last-attempt warning, and the third sets 3 and removes the lock.
						Pin = string.Empty;
						_pinCounter++;

						if (_pinCounter == 2)
						{
							return new LockValidationResult(Wording.PAGE_PIN_WRONG_PIN_LAST);
						}

						if (_pinCounter < MAX_PIN_TRIES)
						{
							return new LockValidationResult(Wording.PAGE_PIN_WRONG_PIN);
						}

						//blocked
						AppSettings.AppLockPIN = null;
						AppSettings.IsAppLockSet = false;
						AppSettings.IsLockScreenAdvertised = false;

						return new LockValidationResult(false, false, Wording.PAGE_PIN_MAX_ERROR, true);
					}

				case ScreenType.NewPin:
					{
						// The first entry is only kept encrypted in memory, and the typed digits
						// are cleared; nothing reaches AppSettings until RepeatPin matches.
						var encrypted = await _cryptoService.Encrypt(Pin);
						_newPin = encrypted;
						Pin = string.Empty;
						return new LockValidationResult(false, true, null);
					}

				case ScreenType.RepeatPin:
					{
						var decrypted = await _cryptoService.Decrypt(_newPin);
						// A mismatch keeps _newPin, so the repeat step can be retried without
						// entering the new PIN again.
						if (!decrypted.Equals(Pin))
						{
							return new LockValidationResult(Wording.PAGE_PIN_PIN_SETUP_MISMATCH);
						}

						AppSettings.AppLockPIN = _newPin;
						AppSettings.IsAppLockSet = true;
						AppSettings.IsLockScreenAdvertised = true;
						return new LockValidationResult(true);
					}
				default:
					return new LockValidationResult(false);
			}
		}

		public LockValidationResult ValidateFinger(bool authResult)
		{
			if (authResult)
			{
				return new LockValidationResult(true);
			}

			_fingerCounter++;
			// The third and any later failure return the result with the extra flag set; earlier
			// failures return only the message.
			if (_fingerCounter >= MAX_FINGER_TRIES)
			{
				return new LockValidationResult(false, true,
					Wording.PAGE_PIN_WRONG_FINGER);
			}

			return new LockValidationResult(Wording.PAGE_PIN_WRONG_FINGER);
		}

		public void BiometricAuthentication(Action onSuccess, Action onFailure)
		{
			_platformUtils.BiometricAuthentication(onSuccess, onFailure);
		}

		public bool IsLocalBiometricAuthenticationAvailable()
		{
			return _platformUtils.IsLocalBiometricAuthenticationAvailable();
		}
	}
}
