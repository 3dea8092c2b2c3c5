// Stands in for the Android host (Mono.Android): how a wrapper takes a JNI handle.
namespace Android.Runtime;

public enum JniHandleOwnership
{
	DoNotTransfer = 0,
	TransferLocalRef = 1,
	TransferGlobalRef = 2,
	DoNotRegister = 0x10,
}
