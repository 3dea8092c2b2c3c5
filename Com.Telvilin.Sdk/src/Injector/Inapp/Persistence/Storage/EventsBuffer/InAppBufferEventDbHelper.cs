/*
 * Managed view of a Java SQLiteOpenHelper subclass. Its OnCreate and OnUpgrade overrides forward
 * to the Java implementations. Each n_ method lets Java's helper lifecycle reach a managed
 * override: it turns the raw JNI handles back into wrappers and calls the virtual method. Android
 * calls onCreate when the database is first made and onUpgrade when the stored schema version is
 * lower than the one requested.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventsBuffer']/class[@name='InAppBufferEventDbHelper']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/eventsBuffer/InAppBufferEventDbHelper", DoNotGenerateAcw=true)]
	public class InAppBufferEventDbHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {

		/// <summary>
		/// Handle of the Java helper class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor in this file wraps an existing Java helper, and transfer decides
		/// who owns javaReference.
		/// </summary>
		protected InAppBufferEventDbHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first use and caches it, so Java always calls into the
		/// same delegate.
		/// </summary>
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// Runs when Java calls onCreate on an object backed by a managed instance. Both handles
		/// belong to the Java caller, so both lookups use DoNotTransfer.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
		{
			InAppBufferEventDbHelper __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppBufferEventDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass's OnCreate runs here instead of the base
			// binding.
			__this.OnCreate (db);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventsBuffer']/class[@name='InAppBufferEventDbHelper']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase db)
		{
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
			// The try block exists so the finally block can keep db alive; the call itself takes
			// no cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null db is passed to Java as a null reference. Otherwise the wrapper's
				// existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the db wrapper alive until Java returns, so its handle cannot be released
				// in the middle of the call.
				GC.KeepAlive (db);
			}
		}

		static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
		/// <summary>
		/// The cached delegate is made from the PPLII_V marshaller, which matches the two ints
		/// after the database argument.
		/// </summary>
		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// oldVersion and newVersion arrive as plain ints from Java and are passed through
		/// unchanged. For example, a stored version 1 opened as version 2 gives oldVersion 1 and
		/// newVersion 2.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_db, int oldVersion, int newVersion)
		{
			InAppBufferEventDbHelper __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppBufferEventDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override, which sees the same version pair Java passed in.
			__this.OnUpgrade (db, oldVersion, newVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventsBuffer']/class[@name='InAppBufferEventDbHelper']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase db, int oldVersion, int newVersion)
		{
			const string __id = "onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V";
			try {
				// Three arguments, in signature order: the database, the old version and then the
				// new version.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				// Primitive ints are copied into the argument slots, so they need no reference
				// cleanup afterwards.
				__args [1] = new JniArgumentValue (oldVersion);
				__args [2] = new JniArgumentValue (newVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only db needs keeping alive; the two version numbers are values and hold no
				// handle.
				GC.KeepAlive (db);
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java helper class name and its managed type; every method ID
		/// above is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/eventsBuffer/InAppBufferEventDbHelper", typeof (InAppBufferEventDbHelper));
	}
}
