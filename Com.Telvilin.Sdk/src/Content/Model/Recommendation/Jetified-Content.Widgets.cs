/*
 * Lets managed code build recommendation requests and read recommendation responses held by Java
 * objects, through JNI. RecommendationRequestBody is a chainable setter API: each setter turns its
 * managed argument into a JNI reference, calls the Java setter on the peer object, and wraps the
 * Java object that comes back as a managed RecommendationRequestBody. RecommendationResponse reads
 * its values through the Java getters and converts Java strings and lists into managed values. It
 * also offers callback handlers, so that Java code calling those getters on a managed subclass
 * reaches the managed overrides. Each class keeps one static JniPeerMembers, which resolves and
 * caches Java methods by "name.signature" keys.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Model.Recommendation
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for it. Because the class is sealed, nothing can override its members,
	/// so unlike RecommendationResponse it needs no callback handlers.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/model/recommendation/RecommendationRequestBody", DoNotGenerateAcw=true)]
	public sealed class RecommendationRequestBody : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle that _members resolved for
		/// this Java class, not java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the per-type _members to the Java.Lang.Object machinery, so method lookups resolve
		/// against this Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class, which uses it together with
		/// ThresholdType when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members; the ThresholdClass/ThresholdType pair
		/// marks where this binding sits in the type hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example the object each setter gets back through
		/// GetObject; transfer states whether the wrapper takes over the reference it is given.
		/// </summary>
		internal RecommendationRequestBody (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Creates a new Java RecommendationRequestBody through its no-argument ()V constructor and
		/// binds this wrapper to it.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public RecommendationRequestBody () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so
			// creating a second one would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle runs between the start and finish calls, so the wrapper owns the new
				// local reference before FinishCreateInstance completes the ()V constructor call.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every setter resolves its Java method here by the "name.signature" string it passes.
		/// Each signature must match the Java declaration exactly, or the lookup fails only when
		/// that setter is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/model/recommendation/RecommendationRequestBody", typeof (RecommendationRequestBody));
 
		/// <summary>
		/// Passes a managed string to the Java setter and returns the Java object the setter gives
		/// back, wrapped for managed use, so calls can be chained.
		/// </summary>
		[global::Android.Runtime.Register ("setAdditionalElasticFilters", "(Ljava/lang/String;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetAdditionalElasticFilters (string? additionalElasticFilters)
		{
			// Creates a JNI local reference to a new Java string. The finally block deletes it
			// even if the Java call throws, so repeated calls do not fill the local reference
			// table.
			IntPtr native_additionalElasticFilters = global::Android.Runtime.JNIEnv.NewString (additionalElasticFilters);
			try {
				// One JniArgumentValue slot matches the single parameter in the signature; the
				// stack memory lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_additionalElasticFilters);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAdditionalElasticFilters.(Ljava/lang/String;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which is why
				// the finally block deletes only the argument's reference and not this one.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalElasticFilters);
			}
		}


		/// <summary>
		/// Same flow as SetAdditionalElasticFilters, but calls setAdditionalFilters; the two values
		/// go to separate Java setters and nothing here combines them.
		/// </summary>
		[global::Android.Runtime.Register ("setAdditionalFilters", "(Ljava/lang/String;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetAdditionalFilters (string? additionalFilters)
		{
			IntPtr native_additionalFilters = global::Android.Runtime.JNIEnv.NewString (additionalFilters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_additionalFilters);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAdditionalFilters.(Ljava/lang/String;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalFilters);
			}
		}


		/// <summary>
		/// Converts the managed list into a Java list handle because the Java signature takes
		/// java.util.ArrayList, then chains like the string setters.
		/// </summary>
		[global::Android.Runtime.Register ("setDisplayAttributes", "(Ljava/util/ArrayList;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetDisplayAttributes (global::System.Collections.Generic.IList<string>? displayAttribute)
		{
			// ToLocalJniHandle returns a local reference that this method owns; the finally block
			// deletes it after the call.
			IntPtr native_displayAttribute = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (displayAttribute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_displayAttribute);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setDisplayAttributes.(Ljava/util/ArrayList;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayAttribute);
				// Keeps the managed list reachable until the Java call has returned, since only a
				// JNI handle derived from it was passed across.
				global::System.GC.KeepAlive (displayAttribute);
			}
		}


		/// <summary>
		/// Passes a FiltersJoinerRule peer straight through by its existing handle, so there is no
		/// temporary reference to delete afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("setElasticFiltersJoiner", "(Lcom/telvilin/sdk/content/model/recommendation/FiltersJoinerRule;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetElasticFiltersJoiner (global::Com.Telvilin.Sdk.Content.Model.Recommendation.FiltersJoinerRule? elasticFiltersJoiner)
		{
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rule becomes IntPtr.Zero, which Java receives as null; otherwise the
				// argument's own handle is used and stays owned by that wrapper.
				__args [0] = new JniArgumentValue ((elasticFiltersJoiner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) elasticFiltersJoiner).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setElasticFiltersJoiner.(Lcom/telvilin/sdk/content/model/recommendation/FiltersJoinerRule;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper alive across the call, so its handle cannot be
				// released by finalization while Java is still using it.
				global::System.GC.KeepAlive (elasticFiltersJoiner);
			}
		}


		/// <summary>
		/// Same flow as SetElasticFiltersJoiner, but calls setFiltersJoiner; the plain and elastic
		/// joiners are set independently.
		/// </summary>
		[global::Android.Runtime.Register ("setFiltersJoiner", "(Lcom/telvilin/sdk/content/model/recommendation/FiltersJoinerRule;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetFiltersJoiner (global::Com.Telvilin.Sdk.Content.Model.Recommendation.FiltersJoinerRule? filtersJoiner)
		{
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filtersJoiner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filtersJoiner).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setFiltersJoiner.(Lcom/telvilin/sdk/content/model/recommendation/FiltersJoinerRule;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (filtersJoiner);
			}
		}


		/// <summary>
		/// Takes a nullable Java.Lang.Boolean rather than bool to match the Java signature, so a
		/// caller can pass null, or for example Java.Lang.Boolean.True.
		/// </summary>
		[global::Android.Runtime.Register ("setIncludeContextItems", "(Ljava/lang/Boolean;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetIncludeContextItems (global::Java.Lang.Boolean? includeContextItems)
		{
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((includeContextItems == null) ? IntPtr.Zero : ((global::Java.Lang.Object) includeContextItems).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setIncludeContextItems.(Ljava/lang/Boolean;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (includeContextItems);
			}
		}


		/// <summary>
		/// Same list conversion and cleanup as SetDisplayAttributes, here for the setItemsExcluded
		/// Java setter.
		/// </summary>
		[global::Android.Runtime.Register ("setItemsExcluded", "(Ljava/util/ArrayList;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetItemsExcluded (global::System.Collections.Generic.IList<string>? itemsExcluded)
		{
			IntPtr native_itemsExcluded = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (itemsExcluded);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_itemsExcluded);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setItemsExcluded.(Ljava/util/ArrayList;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_itemsExcluded);
				global::System.GC.KeepAlive (itemsExcluded);
			}
		}


		/// <summary>
		/// Same list conversion and cleanup as SetDisplayAttributes, here for setItemsIds.
		/// </summary>
		[global::Android.Runtime.Register ("setItemsIds", "(Ljava/util/ArrayList;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetItemsIds (global::System.Collections.Generic.IList<string>? itemsIds)
		{
			IntPtr native_itemsIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (itemsIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_itemsIds);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setItemsIds.(Ljava/util/ArrayList;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_itemsIds);
				global::System.GC.KeepAlive (itemsIds);
			}
		}


		/// <summary>
		/// Same string conversion and local-reference cleanup as SetAdditionalElasticFilters, here
		/// for setProductId.
		/// </summary>
		[global::Android.Runtime.Register ("setProductId", "(Ljava/lang/String;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", "")]
		public unsafe global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody SetProductId (string? productId)
		{
			IntPtr native_productId = global::Android.Runtime.JNIEnv.NewString (productId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_productId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setProductId.(Ljava/lang/String;)Lcom/telvilin/sdk/content/model/recommendation/RecommendationRequestBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productId);
			}
		}


	}

	/// <summary>
	/// Unlike RecommendationRequestBody, this class is not sealed and its getters are virtual. The
	/// Get…Handler methods exist so that Java calls to a managed subclass's overrides can be routed
	/// back to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/model/recommendation/RecommendationResponse", DoNotGenerateAcw=true)]
	public class RecommendationResponse : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle resolved by this type's _members, hiding the base
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's _members, so the InvokeVirtualObjectMethod calls below
		/// resolve against RecommendationResponse.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies this binding's Java class handle; the base class compares it with the runtime
		/// type when choosing virtual or non-virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies RecommendationResponse as the managed threshold type; instances of managed
		/// subclasses differ from it, which affects how the getters dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so subclasses and the runtime can wrap an existing Java object; transfer
		/// states who owns javaReference.
		/// </summary>
		protected RecommendationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RecommendationResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was already created and attached, for example
			// during subclass activation, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() passes the runtime type, so a managed subclass is created as its own
				// Java peer class rather than plain RecommendationResponse.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached Java class and method IDs for every getter below, keyed by the
		/// "name.signature" strings they pass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/model/recommendation/RecommendationResponse", typeof (RecommendationResponse));
 
		/// <summary>
		/// Cached callback delegate, created on first request by GetGetCampaignHashHandler and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getCampaignHash;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CampaignHash getter; the runtime asks for it when
		/// registering Java native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCampaignHashHandler ()
		{
			// CreateDelegate wraps n_GetCampaignHash, so that managed exceptions are marshaled
			// back to Java rather than unwinding through native frames.
			if (cb_getCampaignHash == null)
				cb_getCampaignHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignHash);
			return cb_getCampaignHash;
		}

		/// <summary>
		/// Entry point used when Java calls getCampaignHash on a managed subclass. It finds the
		/// managed wrapper for native__this and returns the possibly overridden CampaignHash as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the Java caller still owns native__this; the callback only
			// borrows it to find the managed object.
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CampaignHash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getCampaignId, filled in lazily the same way as cb_getCampaignHash.
		/// </summary>
		static Delegate? cb_getCampaignId;
#pragma warning disable 0169
		static Delegate GetGetCampaignIdHandler ()
		{
			if (cb_getCampaignId == null)
				cb_getCampaignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignId);
			return cb_getCampaignId;
		}

		/// <summary>
		/// Java getCampaignId on a managed subclass lands here and returns the managed CampaignId
		/// as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetCampaignId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CampaignId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getCorrelationId, created on first use and then reused.
		/// </summary>
		static Delegate? cb_getCorrelationId;
#pragma warning disable 0169
		static Delegate GetGetCorrelationIdHandler ()
		{
			if (cb_getCorrelationId == null)
				cb_getCorrelationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCorrelationId);
			return cb_getCorrelationId;
		}

		/// <summary>
		/// Routes Java getCorrelationId calls to the managed CorrelationId property, borrowing
		/// native__this without taking ownership.
		/// </summary>
		static IntPtr n_GetCorrelationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CorrelationId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getName, created on first use and then reused.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Routes Java getName calls to the managed Name property and returns the string as a JNI
		/// local reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getRecommendations, created on first use and then reused.
		/// </summary>
		static Delegate? cb_getRecommendations;
#pragma warning disable 0169
		static Delegate GetGetRecommendationsHandler ()
		{
			if (cb_getRecommendations == null)
				cb_getRecommendations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendations);
			return cb_getRecommendations;
		}

		/// <summary>
		/// Unlike the string callbacks, this converts the managed Recommendations list into a Java
		/// list local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetRecommendations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Content.Widgets.DataModel.Recommendation>.ToLocalJniHandle (__this.Recommendations);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSchema, created on first use and then reused.
		/// </summary>
		static Delegate? cb_getSchema;
#pragma warning disable 0169
		static Delegate GetGetSchemaHandler ()
		{
			if (cb_getSchema == null)
				cb_getSchema = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchema);
			return cb_getSchema;
		}

		/// <summary>
		/// Routes Java getSchema calls to the managed Schema property.
		/// </summary>
		static IntPtr n_GetSchema (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Schema);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSlug, created on first use and then reused.
		/// </summary>
		static Delegate? cb_getSlug;
#pragma warning disable 0169
		static Delegate GetGetSlugHandler ()
		{
			if (cb_getSlug == null)
				cb_getSlug = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSlug);
			return cb_getSlug;
		}

		/// <summary>
		/// Routes Java getSlug calls to the managed Slug property.
		/// </summary>
		static IntPtr n_GetSlug (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Slug);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getUuid, created on first use and then reused.
		/// </summary>
		static Delegate? cb_getUuid;
#pragma warning disable 0169
		static Delegate GetGetUuidHandler ()
		{
			if (cb_getUuid == null)
				cb_getUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUuid);
			return cb_getUuid;
		}

		/// <summary>
		/// Routes Java getUuid calls to the managed Uuid property.
		/// </summary>
		static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.Recommendation.RecommendationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Uuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value through Java getCampaignHash. On a managed subclass instance the call is
		/// made non-virtually, so base.CampaignHash inside an override reaches the Java code
		/// instead of looping back through n_GetCampaignHash.
		/// </summary>
		public virtual unsafe string CampaignHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getCampaignHash' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				// GetString copies the Java string and, under TransferLocalRef, releases the
				// returned local reference; the trailing ! only silences nullability analysis and
				// checks nothing at run time.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaignHash.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe string CampaignId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getCampaignId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCampaignId", "()Ljava/lang/String;", "GetGetCampaignIdHandler")]
			get {
				// Same read and conversion pattern as CampaignHash, through Java getCampaignId.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaignId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe string CorrelationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getCorrelationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCorrelationId", "()Ljava/lang/String;", "GetGetCorrelationIdHandler")]
			get {
				// Same read and conversion pattern as CampaignHash, through Java getCorrelationId.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCorrelationId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Same read and conversion pattern as CampaignHash, through Java getName.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The only getter that returns a collection. It is declared nullable, and its elements are
		/// wrappers of the Widgets.DataModel.Recommendation Java type.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Content.Widgets.DataModel.Recommendation>? Recommendations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getRecommendations' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecommendations", "()Ljava/util/List;", "GetGetRecommendationsHandler")]
			get {
				// FromJniHandle takes over the returned java.util.List local reference and exposes
				// it as a managed IList of Recommendation wrappers.
				return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Content.Widgets.DataModel.Recommendation>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRecommendations.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string Schema {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getSchema' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSchema", "()Ljava/lang/String;", "GetGetSchemaHandler")]
			get {
				// Same read and conversion pattern as CampaignHash, through Java getSchema.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSchema.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe string Slug {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getSlug' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSlug", "()Ljava/lang/String;", "GetGetSlugHandler")]
			get {
				// Same read and conversion pattern as CampaignHash, through Java getSlug.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSlug.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe string Uuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='RecommendationResponse']/method[@name='getUuid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
			get {
				// Same read and conversion pattern as CampaignHash, through Java getUuid.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUuid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
