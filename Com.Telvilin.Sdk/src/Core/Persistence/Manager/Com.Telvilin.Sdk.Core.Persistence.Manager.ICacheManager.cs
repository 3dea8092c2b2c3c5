/*
 * Binds the Java ICacheManager interface; its Java type parameter T is not carried into the
 * non-generic C# members, so values cross as Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Core.Persistence.Manager {

	/// <summary>
	/// <para>This interface provides methods for saving, returning and deleting objects.</para>
	/// </summary>
	/// <java-name>
	/// com/telvilin/sdk/core/persistence/manager/ICacheManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/persistence/manager/ICacheManager", "", "Com.Telvilin.Sdk.Core.Persistence.Manager.ICacheManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ICacheManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Unlike Get, Clear and Save take a non-nullable Java.Lang.Object.
		[global::Android.Runtime.Register ("clear", "(Ljava/lang/Object;)V", "GetClear_Ljava_lang_Object_Handler:Com.Telvilin.Sdk.Core.Persistence.Manager.ICacheManagerInvoker, TelvilinAndroidLibraryBindings")]
		void Clear (global::Java.Lang.Object p0);

		// Takes a Java Class rather than an instance and returns a nullable Java.Lang.Object,
		// which callers must cast to the type they asked for.
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_Class_Handler:Com.Telvilin.Sdk.Core.Persistence.Manager.ICacheManagerInvoker, TelvilinAndroidLibraryBindings")]
		global::Java.Lang.Object? Get (global::Java.Lang.Class? p0);

		[global::Android.Runtime.Register ("save", "(Ljava/lang/Object;)V", "GetSave_Ljava_lang_Object_Handler:Com.Telvilin.Sdk.Core.Persistence.Manager.ICacheManagerInvoker, TelvilinAndroidLibraryBindings")]
		void Save (global::Java.Lang.Object p0);

	}
}
