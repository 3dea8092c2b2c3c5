// Stands in for the Android host (Mono.Android): android.os.Parcel and the parcelable interfaces.
using Android.Runtime;
using Java.Interop;

namespace Android.OS;

/// <summary>
/// Unlike Android's Parcel, this has no read or write methods and no Obtain.
/// </summary>
[Register("android/os/Parcel", DoNotGenerateAcw = true)]
public sealed class Parcel : Java.Lang.Object
{
	Parcel(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
public interface IParcelable : IJavaObject, IJavaPeerable
{
	int DescribeContents();
	void WriteToParcel(Parcel dest, ParcelableWriteFlags flags);
}

[Flags]
public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

[Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
public interface IParcelableCreator : IJavaObject, IJavaPeerable
{
	Java.Lang.Object? CreateFromParcel(Parcel? source);
	Java.Lang.Object[]? NewArray(int size);
}
