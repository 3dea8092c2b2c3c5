// Stands in for AndroidX Biometric (Xamarin.AndroidX.Biometric). This machine has no biometric
// sensor: the manager says so, and a prompt asked to authenticate reports that error to its callback.
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace AndroidX.Biometric;

[Register("androidx/biometric/BiometricPrompt", DoNotGenerateAcw = true)]
public class BiometricPrompt : Java.Lang.Object
{
	public const int ErrorHwNotPresent = 12;

	readonly AuthenticationCallback callback;

	public BiometricPrompt(FragmentActivity fragmentActivity, AuthenticationCallback callback) { Activity = fragmentActivity; this.callback = callback; }

	public FragmentActivity Activity { get; }
	public PromptInfo? Info { get; private set; }

	public void Authenticate(PromptInfo info)
	{
		Info = info;
		callback.OnAuthenticationError(ErrorHwNotPresent, new Java.Lang.String("This device does not have a biometric sensor"));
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
	public const int BiometricErrorNoHardware = 12;

	BiometricManager() { }

	public static BiometricManager From(Context context) => new();

	public int CanAuthenticate(int authenticators) => BiometricErrorNoHardware;

	public static class Authenticators
	{
		public const int BiometricStrong = 0x000F;
		public const int BiometricWeak = 0x00FF;
		public const int DeviceCredential = 0x8000;
	}
}
