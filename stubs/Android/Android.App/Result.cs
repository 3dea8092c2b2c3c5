// Stands in for the Android host (Mono.Android): activity result codes.
namespace Android.App;

public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }
