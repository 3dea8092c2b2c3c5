// Stands in for AndroidX Biometric (Xamarin.AndroidX.Biometric). The phone has a fingerprint sensor,
// with no fingerprint enrolled until the phone's owner enrols one (FingerprintEnrolled). A prompt then
// shows as a dialog over the activity with its negative button; a finger on the sensor (Touch) matches
// or not, and cancelling (the negative button, back) ends it with its error, as the callback hears it.
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace AndroidX.Biometric;

[Register("androidx/biometric/BiometricPrompt", DoNotGenerateAcw = true)]
public class BiometricPrompt : Java.Lang.Object
{
	public const int ErrorUserCanceled = 10;
	public const int ErrorNoBiometrics = 11;
	public const int ErrorNegativeButton = 13;
	public const int AuthenticationResultTypeBiometric = 2;

	readonly AuthenticationCallback callback;

	public BiometricPrompt(FragmentActivity fragmentActivity, AuthenticationCallback callback) { Activity = fragmentActivity; this.callback = callback; }

	public FragmentActivity Activity { get; }
	public PromptInfo? Info { get; private set; }

	public void Authenticate(PromptInfo info)
	{
		Info = info;
		if (!BiometricManager.FingerprintEnrolled) {
			callback.OnAuthenticationError(ErrorNoBiometrics, new Java.Lang.String("No fingerprints enrolled"));
			return;
		}
		var dialog = new Prompt(this);
		dialog.SetTitle(info.Title);
		dialog.SetButton(DialogButtonType.Negative, info.NegativeButtonText, (_, _) => callback.OnAuthenticationError(ErrorNegativeButton, new Java.Lang.String(info.NegativeButtonText ?? "")));
		dialog.CancelEvent += (_, _) => callback.OnAuthenticationError(ErrorUserCanceled, new Java.Lang.String("Fingerprint operation canceled by the user"));
		dialog.Show();
	}

	// A finger on the sensor while a prompt shows: an enrolled one ends the prompt with success, another
	// is not recognised and the prompt stays. False if no prompt shows.
	public static bool Touch(bool enrolledFinger)
	{
		if (Android.App.Dialog.Showing.OfType<Prompt>().LastOrDefault() is not { } prompt)
			return false;
		if (!enrolledFinger) {
			prompt.Owner.callback.OnAuthenticationFailed();
			return true;
		}
		prompt.Dismiss();
		prompt.Owner.callback.OnAuthenticationSucceeded(new AuthenticationResult(AuthenticationResultTypeBiometric));
		return true;
	}

	sealed class Prompt : Android.App.Dialog
	{
		public Prompt(BiometricPrompt owner) : base(owner.Activity) => Owner = owner;
		public BiometricPrompt Owner { get; }
	}

	[Register("androidx/biometric/BiometricPrompt$PromptInfo", DoNotGenerateAcw = true)]
	public class PromptInfo : Java.Lang.Object
	{
		PromptInfo() { }

		public string? Title { get; private set; }
		public string? Subtitle { get; private set; }
		public string? Description { get; private set; }
		public string? NegativeButtonText { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly PromptInfo info = new();

			public Builder SetTitle(string title) { info.Title = title; return this; }
			public Builder SetSubtitle(string? subtitle) { info.Subtitle = subtitle; return this; }
			public Builder SetDescription(string? description) { info.Description = description; return this; }
			public Builder SetNegativeButtonText(string negativeButtonText) { info.NegativeButtonText = negativeButtonText; return this; }
			public PromptInfo Build() => info;
		}
	}

	[Register("androidx/biometric/BiometricPrompt$AuthenticationCallback", DoNotGenerateAcw = true)]
	public abstract class AuthenticationCallback : Java.Lang.Object
	{
		public virtual void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString) { }
		public virtual void OnAuthenticationFailed() { }
		public virtual void OnAuthenticationSucceeded(AuthenticationResult result) { }
	}

	[Register("androidx/biometric/BiometricPrompt$AuthenticationResult", DoNotGenerateAcw = true)]
	public class AuthenticationResult : Java.Lang.Object
	{
		public AuthenticationResult(int authenticationType) => AuthenticationType = authenticationType;
		public int AuthenticationType { get; }
	}
}

[Register("androidx/biometric/BiometricManager", DoNotGenerateAcw = true)]
public class BiometricManager : Java.Lang.Object
{
	public const int BiometricSuccess = 0;
	public const int BiometricErrorNoneEnrolled = 11;

	BiometricManager() { }

	// The phone's setting: a fingerprint is enrolled.
	public static bool FingerprintEnrolled { get; set; }

	public static BiometricManager From(Context context) => new();

	public int CanAuthenticate(int authenticators) => FingerprintEnrolled ? BiometricSuccess : BiometricErrorNoneEnrolled;

	public static class Authenticators
	{
		public const int BiometricStrong = 0x000F;
		public const int BiometricWeak = 0x00FF;
		public const int DeviceCredential = 0x8000;
	}
}
