/*
 * Exposes the Java class org/joda/time/field/DelegatedDateTimeField to .NET as a managed wrapper
 * around a Java peer object. In the managed-to-Java direction, each constructor, property and
 * method packs its arguments into JNI argument values and calls the Java member named by a
 * name-plus-signature string. That call goes through the shared static _members table, and the
 * returned JNI reference or primitive is turned back into a managed value. In the Java-to-managed
 * direction, each override has a cached delegate and a static n_ method. The Register attribute
 * names the handler that supplies the delegate, and the n_ method finds the managed wrapper for
 * the Java this pointer and calls the managed member, so a Java-side call can be routed into
 * managed code. Object arguments travel as handles, with null sent as a zero handle, and
 * GC.KeepAlive holds the wrappers until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Field;

[Register("org/joda/time/field/DelegatedDateTimeField", DoNotGenerateAcw = true)]
public class DelegatedDateTimeField : DateTimeField,
    Java.IO.ISerializable
{
    /// <summary>
    /// The JNI class handle for this type. It is read through _members rather than kept in a field
    /// of its own, so it and ThresholdClass always hand out the same handle.
    /// </summary>
    internal static IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    /// <summary>
    /// Hands the base class this type's own static member table, the same one that every call in
    /// this file goes through.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType both come from _members: the Java class handle, and the
    /// managed type the table was built with (typeof DelegatedDateTimeField). The two therefore
    /// always describe the same pair.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists and takes the handle as given. transfer says whether
    /// this wrapper takes over the JNI reference (for example TransferLocalRef) or leaves it with
    /// the caller (DoNotTransfer). No Java constructor runs here.
    /// </summary>
    protected DelegatedDateTimeField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java object around p0 through the Java constructor
    /// (Lorg/joda/time/DateTimeField;)V, which takes one DateTimeField and returns void. The base
    /// call starts with no handle, so the body decides whether a Java object still has to be made.
    /// </summary>
    [Register (".ctor", "(Lorg/joda/time/DateTimeField;)V", "")]
    public unsafe DelegatedDateTimeField (global::Org.Joda.Time.DateTimeField p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero Handle here means a Java peer is already attached to this wrapper. Returning
        // early keeps a second Java object from being created for the same managed instance.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // stackalloc gives one JNI argument slot on the stack. It lives only until this
            // constructor returns, which is long enough because both construction calls finish
            // before then.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null p0 is sent as a zero handle, which Java sees as null. Otherwise the wrapper's
            // own handle is passed, so p0 must be a Java.Lang.Object-backed instance for the cast
            // to succeed.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // GetType() is passed rather than a fixed type so that a managed subclass is created
            // as its own Java type. The reference returned in __r is a local one.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/joda/time/DateTimeField;)V", GetType (), __args);
            // SetHandle runs before FinishCreateInstance. It attaches the new Java object to this
            // wrapper and takes over the local reference, so the wrapper is already bound if the
            // Java constructor calls back into managed overrides.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction using the same signature string and arguments. Start and
            // Finish must be given matching signatures, or a different Java constructor would be
            // looked up.
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/joda/time/DateTimeField;)V", this, __args);
        } finally {
            // Keeps p0 alive until the JNI work is done. Without it, the collector could reclaim
            // p0 after its handle was read, and the handle passed to Java could be released
            // mid-call.
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>
    /// Two-argument form: p0 is the DateTimeField to wrap and p1 a DateTimeFieldType, matched to
    /// the Java constructor taking those two types in that order. It follows the same early-return,
    /// start, SetHandle and finish order as the one-argument constructor.
    /// </summary>
    [Register (".ctor", "(Lorg/joda/time/DateTimeField;Lorg/joda/time/DateTimeFieldType;)V", "")]
    public unsafe DelegatedDateTimeField (global::Org.Joda.Time.DateTimeField p0, global::Org.Joda.Time.DateTimeFieldType p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        try {
            // Two slots, filled in parameter order. The order must match the JNI signature:
            // DateTimeField first, DateTimeFieldType second.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/joda/time/DateTimeField;Lorg/joda/time/DateTimeFieldType;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/joda/time/DateTimeField;Lorg/joda/time/DateTimeFieldType;)V", this, __args);
        } finally {
            // Both wrappers are kept alive through the call, including when construction throws,
            // since the finally block runs on that path too.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }
    }

    /// <summary>
    /// Three-argument form: adds a DurationField between the wrapped field and the field type. The
    /// slot order below (p0, p1, p2) follows the signature string exactly.
    /// </summary>
    [Register (".ctor", "(Lorg/joda/time/DateTimeField;Lorg/joda/time/DurationField;Lorg/joda/time/DateTimeFieldType;)V", "")]
    public unsafe DelegatedDateTimeField (global::Org.Joda.Time.DateTimeField p0, global::Org.Joda.Time.DurationField p1, global::Org.Joda.Time.DateTimeFieldType p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        try {
            // Three slots, one per parameter. Any of the three may be null and is then passed as a
            // zero handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/joda/time/DateTimeField;Lorg/joda/time/DurationField;Lorg/joda/time/DateTimeFieldType;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/joda/time/DateTimeField;Lorg/joda/time/DurationField;Lorg/joda/time/DateTimeFieldType;)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
            global::System.GC.KeepAlive (p2);
        }
    }

    /// <summary>
    /// Cached callback delegate for getDurationField, shared by all instances. It stays null until
    /// GetGetDurationFieldHandler first runs.
    /// </summary>
    static Delegate? cb_getDurationField;
#pragma warning disable 0169
    /// <summary>
    /// This handler is named in the Register attribute on DurationField and is found by that name,
    /// not called from this file. It builds the delegate once and returns the cached one after
    /// that. There is no lock, so two concurrent first calls may each build one, and the last
    /// assignment is kept.
    /// </summary>
    static Delegate GetGetDurationFieldHandler ()
    {
        if (cb_getDurationField is not null)
            return cb_getDurationField;
        // _JniMarshal_PP_L matches n_GetDurationField's shape: two pointers (the JNI environment
        // and the Java this) and an object-reference return. CreateDelegate wraps
        // n_GetDurationField in a delegate of that type.
        cb_getDurationField = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDurationField);
        return cb_getDurationField;
    }
#pragma warning restore 0169

    /// <summary>
    /// Entry point for Java calls to getDurationField. It finds the managed wrapper for
    /// native__this with DoNotTransfer, because that reference belongs to the JNI caller, reads
    /// DurationField, and returns a new local reference to the result for Java to own.
    /// </summary>
    static IntPtr n_GetDurationField (IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DurationField);
    }

    /// <summary>
    /// Calls the Java getDurationField on this object. __id is the method name, a dot, then its JNI
    /// signature: no arguments and a DurationField return.
    /// </summary>
    public override unsafe global::Org.Joda.Time.DurationField DurationField {
        [Register ("getDurationField", "()Lorg/joda/time/DurationField;", "GetGetDurationFieldHandler")]
        get {
            const string __id = "getDurationField.()Lorg/joda/time/DurationField;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef hands the returned local reference to GetObject, which takes charge
            // of releasing it, so the reference in __rm must not be used again afterwards.
            return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Each overridable member has its own cached delegate like this one, named cb_ plus the Java
    /// method name. None is shared between methods.
    /// </summary>
    static Delegate? cb_isLenient;
#pragma warning disable 0169
    static Delegate GetIsLenientHandler ()
    {
        if (cb_isLenient is not null)
            return cb_isLenient;
        // The trailing Z in _JniMarshal_PP_Z is the JNI code for boolean, so n_IsLenient takes
        // only the environment and this pointers and returns bool.
        cb_isLenient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLenient);
        return cb_isLenient;
    }
#pragma warning restore 0169

    /// <summary>
    /// Java-to-managed path for isLenient. It reads the virtual IsLenient property, so a managed
    /// subclass's override is what this call reaches.
    /// </summary>
    static bool n_IsLenient (IntPtr jnienv, IntPtr native__this)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLenient;
    }

    /// <summary>
    /// "()Z" means no arguments and a boolean result. InvokeVirtualBooleanMethod returns that
    /// result directly, with no reference to release.
    /// </summary>
    public override unsafe bool IsLenient {
        [Register ("isLenient", "()Z", "GetIsLenientHandler")]
        get {
            const string __id = "isLenient.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }
    }

    static Delegate? cb_isSupported;
#pragma warning disable 0169
    static Delegate GetIsSupportedHandler ()
    {
        if (cb_isSupported is not null)
            return cb_isSupported;
        cb_isSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupported);
        return cb_isSupported;
    }
#pragma warning restore 0169

    /// <summary>
    /// Same shape as n_IsLenient: the JNI this pointer is resolved to its wrapper, and the bool
    /// result goes back to Java unchanged.
    /// </summary>
    static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsSupported;
    }

    /// <summary>
    /// No arguments and a boolean result, so nothing has to be released or kept alive around the
    /// call.
    /// </summary>
    public override unsafe bool IsSupported {
        [Register ("isSupported", "()Z", "GetIsSupportedHandler")]
        get {
            const string __id = "isSupported.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }
    }

    static Delegate? cb_getLeapDurationField;
#pragma warning disable 0169
    static Delegate GetGetLeapDurationFieldHandler ()
    {
        if (cb_getLeapDurationField is not null)
            return cb_getLeapDurationField;
        // Reuses the _JniMarshal_PP_L shape, because getLeapDurationField has the same
        // no-argument, object-return form as getDurationField.
        cb_getLeapDurationField = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeapDurationField);
        return cb_getLeapDurationField;
    }
#pragma warning restore 0169

    /// <summary>
    /// Returns a new local reference to the LeapDurationField result, the same way
    /// n_GetDurationField does for DurationField.
    /// </summary>
    static IntPtr n_GetLeapDurationField (IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LeapDurationField);
    }

    /// <summary>
    /// getLeapDurationField has the same ()Lorg/joda/time/DurationField; signature as
    /// getDurationField. Only the method name in __id tells the two apart.
    /// </summary>
    public override unsafe global::Org.Joda.Time.DurationField LeapDurationField {
        [Register ("getLeapDurationField", "()Lorg/joda/time/DurationField;", "GetGetLeapDurationFieldHandler")]
        get {
            const string __id = "getLeapDurationField.()Lorg/joda/time/DurationField;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    static Delegate? cb_getMaximumValue;
#pragma warning disable 0169
    static Delegate GetGetMaximumValueHandler ()
    {
        if (cb_getMaximumValue is not null)
            return cb_getMaximumValue;
        cb_getMaximumValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaximumValue);
        return cb_getMaximumValue;
    }
#pragma warning restore 0169

    /// <summary>
    /// The int result goes back to Java directly. Primitive returns need no handle conversion,
    /// unlike the object getters above.
    /// </summary>
    static int n_GetMaximumValue (IntPtr jnienv, IntPtr native__this)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaximumValue;
    }

    /// <summary>
    /// The no-argument getMaximumValue "()I" is a separate Java method from getMaximumValue(long)
    /// "(J)I" further down. Here it is exposed as a property; there it is exposed as
    /// GetMaximumValue(long).
    /// </summary>
    public override unsafe int MaximumValue {
        [Register ("getMaximumValue", "()I", "GetGetMaximumValueHandler")]
        get {
            const string __id = "getMaximumValue.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }
    }

    static Delegate? cb_getMinimumValue;
#pragma warning disable 0169
    static Delegate GetGetMinimumValueHandler ()
    {
        if (cb_getMinimumValue is not null)
            return cb_getMinimumValue;
        cb_getMinimumValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinimumValue);
        return cb_getMinimumValue;
    }
#pragma warning restore 0169

    static int n_GetMinimumValue (IntPtr jnienv, IntPtr native__this)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MinimumValue;
    }

    /// <summary>
    /// MinimumValue pairs with GetMinimumValue(long) the same way: "()I" here versus "(J)I" there.
    /// </summary>
    public override unsafe int MinimumValue {
        [Register ("getMinimumValue", "()I", "GetGetMinimumValueHandler")]
        get {
            const string __id = "getMinimumValue.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }
    }

    static Delegate? cb_getName;
#pragma warning disable 0169
    static Delegate GetGetNameHandler ()
    {
        if (cb_getName is not null)
            return cb_getName;
        cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
        return cb_getName;
    }
#pragma warning restore 0169

    /// <summary>
    /// Strings go back to Java through JNIEnv.NewString, which makes a new Java string from the
    /// managed Name. Object results use ToLocalJniHandle instead.
    /// </summary>
    static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Name);
    }

    /// <summary>
    /// The Java String result becomes a managed string through JNIEnv.GetString. TransferLocalRef
    /// lets GetString release the local reference once the text is converted.
    /// </summary>
    public override unsafe string? Name {
        [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
        get {
            const string __id = "getName.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    static Delegate? cb_getRangeDurationField;
#pragma warning disable 0169
    static Delegate GetGetRangeDurationFieldHandler ()
    {
        if (cb_getRangeDurationField is not null)
            return cb_getRangeDurationField;
        cb_getRangeDurationField = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRangeDurationField);
        return cb_getRangeDurationField;
    }
#pragma warning restore 0169

    static IntPtr n_GetRangeDurationField (IntPtr jnienv, IntPtr native__this)
    {
        // Same conversion as n_GetDurationField: the managed RangeDurationField result is handed
        // to Java as a fresh local reference.
        return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RangeDurationField);
    }

    /// <summary>
    /// This is the third DurationField getter with an identical signature; only the name in __id
    /// selects getRangeDurationField.
    /// </summary>
    public override unsafe global::Org.Joda.Time.DurationField RangeDurationField {
        [Register ("getRangeDurationField", "()Lorg/joda/time/DurationField;", "GetGetRangeDurationFieldHandler")]
        get {
            const string __id = "getRangeDurationField.()Lorg/joda/time/DurationField;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    static Delegate? cb_getType;
#pragma warning disable 0169
    static Delegate GetGetTypeHandler ()
    {
        if (cb_getType is not null)
            return cb_getType;
        cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
        return cb_getType;
    }
#pragma warning restore 0169

    static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Type);
    }

    /// <summary>
    /// The null-forgiving ! on the result only tells the nullable checker that a field type is
    /// expected. It adds no runtime check.
    /// </summary>
    public override unsafe global::Org.Joda.Time.DateTimeFieldType Type {
        [Register ("getType", "()Lorg/joda/time/DateTimeFieldType;", "GetGetTypeHandler")]
        get {
            const string __id = "getType.()Lorg/joda/time/DateTimeFieldType;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// Unlike the other members, this property is not virtual, and its Register attribute names no
    /// handler, so Java calls to getWrappedField are not routed into managed code. The call is made
    /// nonvirtually, which runs DelegatedDateTimeField's own Java getWrappedField even on a
    /// subclass object.
    /// </summary>
    public unsafe global::Org.Joda.Time.DateTimeField WrappedField {
        [Register ("getWrappedField", "()Lorg/joda/time/DateTimeField;", "")]
        get {
            const string __id = "getWrappedField.()Lorg/joda/time/DateTimeField;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The suffix after the method name is the JNI argument codes. This lets cb_add_JI and
    /// cb_add_JJ keep separate delegates for the two add overloads, (long, int) and (long, long).
    /// </summary>
    static Delegate? cb_add_JI;
#pragma warning disable 0169
    static Delegate GetAdd_JIHandler ()
    {
        if (cb_add_JI is not null)
            return cb_add_JI;
        // _JniMarshal_PPJI_J takes the environment and this pointers, then a long and an int, and
        // returns a long, matching n_Add_JI.
        cb_add_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_J) n_Add_JI);
        return cb_add_JI;
    }
#pragma warning restore 0169

    static long n_Add_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Add (p0, p1);
    }

    /// <summary>
    /// "(JI)J" means a long and an int in, a long out. In C#, Add(t, 5) binds here, while Add(t,
    /// 5L) binds to the (long, long) overload and reaches the Java add(JJ)J. The argument's static
    /// type therefore picks the Java method.
    /// </summary>
    [Register ("add", "(JI)J", "GetAdd_JIHandler")]
    public override unsafe long Add (long p0, int p1)
    {
        const string __id = "add.(JI)J";
        // Primitives are stored by value in the slots. No KeepAlive or reference release is
        // needed, since nothing here holds a JNI reference.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (p0);
        __args [1] = new JniArgumentValue (p1);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_add_JJ;
#pragma warning disable 0169
    static Delegate GetAdd_JJHandler ()
    {
        if (cb_add_JJ is not null)
            return cb_add_JJ;
        cb_add_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_J) n_Add_JJ);
        return cb_add_JJ;
    }
#pragma warning restore 0169

    static long n_Add_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
    {
        // Resolves the wrapper and calls the (long, long) Add, so a managed override of that
        // overload receives Java calls to add(JJ)J.
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Add (p0, p1);
    }

    /// <summary>
    /// This long-amount overload differs from the one above only in its __id signature, "(JJ)J",
    /// and that string is what selects the Java overload.
    /// </summary>
    [Register ("add", "(JJ)J", "GetAdd_JJHandler")]
    public override unsafe long Add (long p0, long p1)
    {
        const string __id = "add.(JJ)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (p0);
        __args [1] = new JniArgumentValue (p1);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_addWrapField_JI;
#pragma warning disable 0169
    static Delegate GetAddWrapField_JIHandler ()
    {
        if (cb_addWrapField_JI is not null)
            return cb_addWrapField_JI;
        cb_addWrapField_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_J) n_AddWrapField_JI);
        return cb_addWrapField_JI;
    }
#pragma warning restore 0169

    static long n_AddWrapField_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AddWrapField (p0, p1);
    }

    /// <summary>
    /// Same argument shape and marshalling as Add(long, int), but it calls the Java addWrapField
    /// method; only the name in __id differs.
    /// </summary>
    [Register ("addWrapField", "(JI)J", "GetAddWrapField_JIHandler")]
    public override unsafe long AddWrapField (long p0, int p1)
    {
        const string __id = "addWrapField.(JI)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (p0);
        __args [1] = new JniArgumentValue (p1);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_get_J;
#pragma warning disable 0169
    static Delegate GetGet_JHandler ()
    {
        if (cb_get_J is not null)
            return cb_get_J;
        cb_get_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Get_J);
        return cb_get_J;
    }
#pragma warning restore 0169

    static int n_Get_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Get (p0);
    }

    /// <summary>
    /// "(J)I" means one long in and an int out, returned through InvokeVirtualInt32Method.
    /// </summary>
    [Register ("get", "(J)I", "GetGet_JHandler")]
    public override unsafe int Get (long p0)
    {
        const string __id = "get.(J)I";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
    }

    static Delegate? cb_getAsShortText_ILjava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetAsShortText_ILjava_util_Locale_Handler ()
    {
        if (cb_getAsShortText_ILjava_util_Locale_ is not null)
            return cb_getAsShortText_ILjava_util_Locale_;
        cb_getAsShortText_ILjava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetAsShortText_ILjava_util_Locale_);
        return cb_getAsShortText_ILjava_util_Locale_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Both object arguments are looked up with DoNotTransfer, because Java owns those references
    /// for the duration of the call and they must not be released here.
    /// </summary>
    static IntPtr n_GetAsShortText_ILjava_util_Locale_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p1, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewString (__this.GetAsShortText (p0, p1));
    }

    /// <summary>
    /// The int overload maps to Java "(ILjava/util/Locale;)". GetAsShortText(3, loc) lands here,
    /// while GetAsShortText(3L, loc) goes to the long overload "(JLjava/util/Locale;)" below, which
    /// is a different Java method.
    /// </summary>
    [Register ("getAsShortText", "(ILjava/util/Locale;)Ljava/lang/String;", "GetGetAsShortText_ILjava_util_Locale_Handler")]
    public override unsafe string? GetAsShortText (int p0, global::Java.Util.Locale? p1)
    {
        const string __id = "getAsShortText.(ILjava/util/Locale;)Ljava/lang/String;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            // A null Locale is passed as a zero handle, meaning Java null. The try/finally keeps
            // p1 alive until the call and the string conversion are done.
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (p1);
        }
    }

    static Delegate? cb_getAsShortText_J;
#pragma warning disable 0169
    static Delegate GetGetAsShortText_JHandler ()
    {
        if (cb_getAsShortText_J is not null)
            return cb_getAsShortText_J;
        cb_getAsShortText_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetAsShortText_J);
        return cb_getAsShortText_J;
    }
#pragma warning restore 0169

    /// <summary>
    /// The single-long form has no Locale argument, so only the this wrapper is resolved before the
    /// managed call.
    /// </summary>
    static IntPtr n_GetAsShortText_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAsShortText (p0));
    }

    /// <summary>
    /// There are no object arguments, so unlike the Locale overloads this one needs no try/finally.
    /// The only reference is the returned string, released by GetString through TransferLocalRef.
    /// </summary>
    [Register ("getAsShortText", "(J)Ljava/lang/String;", "GetGetAsShortText_JHandler")]
    public override unsafe string? GetAsShortText (long p0)
    {
        const string __id = "getAsShortText.(J)Ljava/lang/String;";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    static Delegate? cb_getAsShortText_JLjava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetAsShortText_JLjava_util_Locale_Handler ()
    {
        if (cb_getAsShortText_JLjava_util_Locale_ is not null)
            return cb_getAsShortText_JLjava_util_Locale_;
        cb_getAsShortText_JLjava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_GetAsShortText_JLjava_util_Locale_);
        return cb_getAsShortText_JLjava_util_Locale_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Same lookups as the int-and-Locale entry point, except the first argument arrives as a long
    /// and routes to the long overload.
    /// </summary>
    static IntPtr n_GetAsShortText_JLjava_util_Locale_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p1, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewString (__this.GetAsShortText (p0, p1));
    }

    /// <summary>
    /// Long-and-Locale form: same marshalling as the int form, differing only in the first slot's
    /// type and the signature in __id.
    /// </summary>
    [Register ("getAsShortText", "(JLjava/util/Locale;)Ljava/lang/String;", "GetGetAsShortText_JLjava_util_Locale_Handler")]
    public override unsafe string? GetAsShortText (long p0, global::Java.Util.Locale? p1)
    {
        const string __id = "getAsShortText.(JLjava/util/Locale;)Ljava/lang/String;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (p1);
        }
    }

    static Delegate? cb_getAsText_ILjava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetAsText_ILjava_util_Locale_Handler ()
    {
        if (cb_getAsText_ILjava_util_Locale_ is not null)
            return cb_getAsText_ILjava_util_Locale_;
        cb_getAsText_ILjava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetAsText_ILjava_util_Locale_);
        return cb_getAsText_ILjava_util_Locale_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Mirrors n_GetAsShortText_ILjava_util_Locale_ but calls GetAsText, so a managed subclass can
    /// override GetAsText independently of GetAsShortText.
    /// </summary>
    static IntPtr n_GetAsText_ILjava_util_Locale_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p1, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewString (__this.GetAsText (p0, p1));
    }

    /// <summary>
    /// As with GetAsShortText, the int and long overloads reach different Java methods:
    /// "(ILjava/util/Locale;)" here, "(JLjava/util/Locale;)" further down.
    /// </summary>
    [Register ("getAsText", "(ILjava/util/Locale;)Ljava/lang/String;", "GetGetAsText_ILjava_util_Locale_Handler")]
    public override unsafe string? GetAsText (int p0, global::Java.Util.Locale? p1)
    {
        const string __id = "getAsText.(ILjava/util/Locale;)Ljava/lang/String;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (p1);
        }
    }

    static Delegate? cb_getAsText_J;
#pragma warning disable 0169
    static Delegate GetGetAsText_JHandler ()
    {
        if (cb_getAsText_J is not null)
            return cb_getAsText_J;
        cb_getAsText_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetAsText_J);
        return cb_getAsText_J;
    }
#pragma warning restore 0169

    static IntPtr n_GetAsText_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAsText (p0));
    }

    /// <summary>
    /// One long in and a string out. There is no object argument, so there is no KeepAlive; the
    /// returned local reference is released by GetString.
    /// </summary>
    [Register ("getAsText", "(J)Ljava/lang/String;", "GetGetAsText_JHandler")]
    public override unsafe string? GetAsText (long p0)
    {
        const string __id = "getAsText.(J)Ljava/lang/String;";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    static Delegate? cb_getAsText_JLjava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetAsText_JLjava_util_Locale_Handler ()
    {
        if (cb_getAsText_JLjava_util_Locale_ is not null)
            return cb_getAsText_JLjava_util_Locale_;
        cb_getAsText_JLjava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_GetAsText_JLjava_util_Locale_);
        return cb_getAsText_JLjava_util_Locale_;
    }
#pragma warning restore 0169

    static IntPtr n_GetAsText_JLjava_util_Locale_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p1, JniHandleOwnership.DoNotTransfer)!;
        return JNIEnv.NewString (__this.GetAsText (p0, p1));
    }

    /// <summary>
    /// p1 is kept alive in the finally until after GetString has converted the result, not just
    /// until the Java call returns.
    /// </summary>
    [Register ("getAsText", "(JLjava/util/Locale;)Ljava/lang/String;", "GetGetAsText_JLjava_util_Locale_Handler")]
    public override unsafe string? GetAsText (long p0, global::Java.Util.Locale? p1)
    {
        const string __id = "getAsText.(JLjava/util/Locale;)Ljava/lang/String;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (p1);
        }
    }

    static Delegate? cb_getDifference_JJ;
#pragma warning disable 0169
    static Delegate GetGetDifference_JJHandler ()
    {
        if (cb_getDifference_JJ is not null)
            return cb_getDifference_JJ;
        cb_getDifference_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_I) n_GetDifference_JJ);
        return cb_getDifference_JJ;
    }
#pragma warning restore 0169

    static int n_GetDifference_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDifference (p0, p1);
    }

    /// <summary>
    /// Two longs in and an int out, through InvokeVirtualInt32Method. GetDifferenceAsLong below
    /// takes the same arguments but calls a separate Java method that returns a long.
    /// </summary>
    [Register ("getDifference", "(JJ)I", "GetGetDifference_JJHandler")]
    public override unsafe int GetDifference (long p0, long p1)
    {
        const string __id = "getDifference.(JJ)I";
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (p0);
        __args [1] = new JniArgumentValue (p1);
        return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
    }

    static Delegate? cb_getDifferenceAsLong_JJ;
#pragma warning disable 0169
    static Delegate GetGetDifferenceAsLong_JJHandler ()
    {
        if (cb_getDifferenceAsLong_JJ is not null)
            return cb_getDifferenceAsLong_JJ;
        cb_getDifferenceAsLong_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_J) n_GetDifferenceAsLong_JJ);
        return cb_getDifferenceAsLong_JJ;
    }
#pragma warning restore 0169

    static long n_GetDifferenceAsLong_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDifferenceAsLong (p0, p1);
    }

    /// <summary>
    /// "(JJ)J" returns a 64-bit value through InvokeVirtualInt64Method, so this side carries
    /// results beyond the int range without narrowing.
    /// </summary>
    [Register ("getDifferenceAsLong", "(JJ)J", "GetGetDifferenceAsLong_JJHandler")]
    public override unsafe long GetDifferenceAsLong (long p0, long p1)
    {
        const string __id = "getDifferenceAsLong.(JJ)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (p0);
        __args [1] = new JniArgumentValue (p1);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_getLeapAmount_J;
#pragma warning disable 0169
    static Delegate GetGetLeapAmount_JHandler ()
    {
        if (cb_getLeapAmount_J is not null)
            return cb_getLeapAmount_J;
        cb_getLeapAmount_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_GetLeapAmount_J);
        return cb_getLeapAmount_J;
    }
#pragma warning restore 0169

    static int n_GetLeapAmount_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLeapAmount (p0);
    }

    /// <summary>
    /// "(J)I" means one long in and an int out; this is the same marshalling as Get(long) under a
    /// different Java name.
    /// </summary>
    [Register ("getLeapAmount", "(J)I", "GetGetLeapAmount_JHandler")]
    public override unsafe int GetLeapAmount (long p0)
    {
        const string __id = "getLeapAmount.(J)I";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
    }

    static Delegate? cb_getMaximumShortTextLength_Ljava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetMaximumShortTextLength_Ljava_util_Locale_Handler ()
    {
        if (cb_getMaximumShortTextLength_Ljava_util_Locale_ is not null)
            return cb_getMaximumShortTextLength_Ljava_util_Locale_;
        cb_getMaximumShortTextLength_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMaximumShortTextLength_Ljava_util_Locale_);
        return cb_getMaximumShortTextLength_Ljava_util_Locale_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Only the Locale argument needs a wrapper lookup. The int result goes back to Java directly.
    /// </summary>
    static int n_GetMaximumShortTextLength_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer)!;
        return __this.GetMaximumShortTextLength (p0);
    }

    /// <summary>
    /// One Locale in and an int out. A null Locale becomes a zero handle, and p0 is kept alive
    /// until the call returns.
    /// </summary>
    [Register ("getMaximumShortTextLength", "(Ljava/util/Locale;)I", "GetGetMaximumShortTextLength_Ljava_util_Locale_Handler")]
    public override unsafe int GetMaximumShortTextLength (global::Java.Util.Locale? p0)
    {
        const string __id = "getMaximumShortTextLength.(Ljava/util/Locale;)I";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    static Delegate? cb_getMaximumTextLength_Ljava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetMaximumTextLength_Ljava_util_Locale_Handler ()
    {
        if (cb_getMaximumTextLength_Ljava_util_Locale_ is not null)
            return cb_getMaximumTextLength_Ljava_util_Locale_;
        cb_getMaximumTextLength_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMaximumTextLength_Ljava_util_Locale_);
        return cb_getMaximumTextLength_Ljava_util_Locale_;
    }
#pragma warning restore 0169

    static int n_GetMaximumTextLength_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer)!;
        return __this.GetMaximumTextLength (p0);
    }

    /// <summary>
    /// Same shape as GetMaximumShortTextLength, but it calls the Java getMaximumTextLength, so the
    /// two lengths can differ.
    /// </summary>
    [Register ("getMaximumTextLength", "(Ljava/util/Locale;)I", "GetGetMaximumTextLength_Ljava_util_Locale_Handler")]
    public override unsafe int GetMaximumTextLength (global::Java.Util.Locale? p0)
    {
        const string __id = "getMaximumTextLength.(Ljava/util/Locale;)I";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    static Delegate? cb_getMaximumValue_J;
#pragma warning disable 0169
    static Delegate GetGetMaximumValue_JHandler ()
    {
        if (cb_getMaximumValue_J is not null)
            return cb_getMaximumValue_J;
        cb_getMaximumValue_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_GetMaximumValue_J);
        return cb_getMaximumValue_J;
    }
#pragma warning restore 0169

    static int n_GetMaximumValue_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetMaximumValue (p0);
    }

    /// <summary>
    /// This long-argument overload is a separate Java method, "(J)I", from the MaximumValue
    /// property's "()I".
    /// </summary>
    [Register ("getMaximumValue", "(J)I", "GetGetMaximumValue_JHandler")]
    public override unsafe int GetMaximumValue (long p0)
    {
        const string __id = "getMaximumValue.(J)I";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
    }

    static Delegate? cb_getMinimumValue_J;
#pragma warning disable 0169
    static Delegate GetGetMinimumValue_JHandler ()
    {
        if (cb_getMinimumValue_J is not null)
            return cb_getMinimumValue_J;
        cb_getMinimumValue_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_GetMinimumValue_J);
        return cb_getMinimumValue_J;
    }
#pragma warning restore 0169

    static int n_GetMinimumValue_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetMinimumValue (p0);
    }

    /// <summary>
    /// This long-argument form of the minimum, "(J)I", is distinct from the MinimumValue property's
    /// "()I".
    /// </summary>
    [Register ("getMinimumValue", "(J)I", "GetGetMinimumValue_JHandler")]
    public override unsafe int GetMinimumValue (long p0)
    {
        const string __id = "getMinimumValue.(J)I";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
    }

    static Delegate? cb_isLeap_J;
#pragma warning disable 0169
    static Delegate GetIsLeap_JHandler ()
    {
        if (cb_isLeap_J is not null)
            return cb_isLeap_J;
        cb_isLeap_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_IsLeap_J);
        return cb_isLeap_J;
    }
#pragma warning restore 0169

    static bool n_IsLeap_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLeap (p0);
    }

    /// <summary>
    /// "(J)Z" means one long in and a boolean out.
    /// </summary>
    [Register ("isLeap", "(J)Z", "GetIsLeap_JHandler")]
    public override unsafe bool IsLeap (long p0)
    {
        const string __id = "isLeap.(J)Z";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
    }

    static Delegate? cb_remainder_J;
#pragma warning disable 0169
    static Delegate GetRemainder_JHandler ()
    {
        if (cb_remainder_J is not null)
            return cb_remainder_J;
        cb_remainder_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_Remainder_J);
        return cb_remainder_J;
    }
#pragma warning restore 0169

    static long n_Remainder_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Remainder (p0);
    }

    /// <summary>
    /// "(J)J" means one long in and one long out. Remainder and the five Round members all share
    /// this shape and the _JniMarshal_PPJ_J delegate type.
    /// </summary>
    [Register ("remainder", "(J)J", "GetRemainder_JHandler")]
    public override unsafe long Remainder (long p0)
    {
        const string __id = "remainder.(J)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_roundCeiling_J;
#pragma warning disable 0169
    static Delegate GetRoundCeiling_JHandler ()
    {
        if (cb_roundCeiling_J is not null)
            return cb_roundCeiling_J;
        cb_roundCeiling_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_RoundCeiling_J);
        return cb_roundCeiling_J;
    }
#pragma warning restore 0169

    static long n_RoundCeiling_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RoundCeiling (p0);
    }

    /// <summary>
    /// The rounding members differ only in the method name inside __id. Because the Java method is
    /// found by that string, changing the name part here changes which rounding method is called.
    /// </summary>
    [Register ("roundCeiling", "(J)J", "GetRoundCeiling_JHandler")]
    public override unsafe long RoundCeiling (long p0)
    {
        const string __id = "roundCeiling.(J)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_roundFloor_J;
#pragma warning disable 0169
    static Delegate GetRoundFloor_JHandler ()
    {
        if (cb_roundFloor_J is not null)
            return cb_roundFloor_J;
        cb_roundFloor_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_RoundFloor_J);
        return cb_roundFloor_J;
    }
#pragma warning restore 0169

    static long n_RoundFloor_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RoundFloor (p0);
    }

    /// <summary>
    /// Same marshalling as RoundCeiling, for the Java roundFloor.
    /// </summary>
    [Register ("roundFloor", "(J)J", "GetRoundFloor_JHandler")]
    public override unsafe long RoundFloor (long p0)
    {
        const string __id = "roundFloor.(J)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_roundHalfCeiling_J;
#pragma warning disable 0169
    static Delegate GetRoundHalfCeiling_JHandler ()
    {
        if (cb_roundHalfCeiling_J is not null)
            return cb_roundHalfCeiling_J;
        cb_roundHalfCeiling_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_RoundHalfCeiling_J);
        return cb_roundHalfCeiling_J;
    }
#pragma warning restore 0169

    static long n_RoundHalfCeiling_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RoundHalfCeiling (p0);
    }

    /// <summary>
    /// One long in and one long out, sent to the Java roundHalfCeiling.
    /// </summary>
    [Register ("roundHalfCeiling", "(J)J", "GetRoundHalfCeiling_JHandler")]
    public override unsafe long RoundHalfCeiling (long p0)
    {
        const string __id = "roundHalfCeiling.(J)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_roundHalfEven_J;
#pragma warning disable 0169
    static Delegate GetRoundHalfEven_JHandler ()
    {
        if (cb_roundHalfEven_J is not null)
            return cb_roundHalfEven_J;
        cb_roundHalfEven_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_RoundHalfEven_J);
        return cb_roundHalfEven_J;
    }
#pragma warning restore 0169

    static long n_RoundHalfEven_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RoundHalfEven (p0);
    }

    /// <summary>
    /// One long in and one long out, sent to the Java roundHalfEven.
    /// </summary>
    [Register ("roundHalfEven", "(J)J", "GetRoundHalfEven_JHandler")]
    public override unsafe long RoundHalfEven (long p0)
    {
        const string __id = "roundHalfEven.(J)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_roundHalfFloor_J;
#pragma warning disable 0169
    static Delegate GetRoundHalfFloor_JHandler ()
    {
        if (cb_roundHalfFloor_J is not null)
            return cb_roundHalfFloor_J;
        cb_roundHalfFloor_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_RoundHalfFloor_J);
        return cb_roundHalfFloor_J;
    }
#pragma warning restore 0169

    static long n_RoundHalfFloor_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RoundHalfFloor (p0);
    }

    /// <summary>
    /// One long in and one long out, sent to the Java roundHalfFloor.
    /// </summary>
    [Register ("roundHalfFloor", "(J)J", "GetRoundHalfFloor_JHandler")]
    public override unsafe long RoundHalfFloor (long p0)
    {
        const string __id = "roundHalfFloor.(J)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_set_JI;
#pragma warning disable 0169
    static Delegate GetSet_JIHandler ()
    {
        if (cb_set_JI is not null)
            return cb_set_JI;
        cb_set_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_J) n_Set_JI);
        return cb_set_JI;
    }
#pragma warning restore 0169

    static long n_Set_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
    {
        return global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Set (p0, p1);
    }

    /// <summary>
    /// Set(t, 5) binds here and reaches "(JI)J". Set(t, "5") binds to the String overload
    /// "(JLjava/lang/String;)J" instead, which passes text rather than a number.
    /// </summary>
    [Register ("set", "(JI)J", "GetSet_JIHandler")]
    public override unsafe long Set (long p0, int p1)
    {
        const string __id = "set.(JI)J";
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (p0);
        __args [1] = new JniArgumentValue (p1);
        return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
    }

    static Delegate? cb_set_JLjava_lang_String_;
#pragma warning disable 0169
    static Delegate GetSet_JLjava_lang_String_Handler ()
    {
        if (cb_set_JLjava_lang_String_ is not null)
            return cb_set_JLjava_lang_String_;
        cb_set_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_J) n_Set_JLjava_lang_String_);
        return cb_set_JLjava_lang_String_;
    }
#pragma warning restore 0169

    /// <summary>
    /// The Java string is converted to managed text with DoNotTransfer, since the JNI caller owns
    /// that reference and it must not be released here.
    /// </summary>
    static long n_Set_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
        return __this.Set (p0, p1);
    }

    [Register ("set", "(JLjava/lang/String;)J", "GetSet_JLjava_lang_String_Handler")]
    public override unsafe long Set (long p0, string? p1)
    {
        const string __id = "set.(JLjava/lang/String;)J";
        // NewString makes a local reference before the try. The finally deletes it after the call,
        // whether the call returns or throws, so repeated calls do not build up local references.
        var native_p1 = JNIEnv.NewString (p1);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (native_p1);
            return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
        } finally {
            JNIEnv.DeleteLocalRef (native_p1);
        }
    }

    static Delegate? cb_set_JLjava_lang_String_Ljava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetSet_JLjava_lang_String_Ljava_util_Locale_Handler ()
    {
        if (cb_set_JLjava_lang_String_Ljava_util_Locale_ is not null)
            return cb_set_JLjava_lang_String_Ljava_util_Locale_;
        cb_set_JLjava_lang_String_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLL_J) n_Set_JLjava_lang_String_Ljava_util_Locale_);
        return cb_set_JLjava_lang_String_Ljava_util_Locale_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Three arguments arrive: a long, a Java string converted to managed text, and a Locale
    /// wrapper. Both references stay owned by the Java caller.
    /// </summary>
    static long n_Set_JLjava_lang_String_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2)
    {
        var __this = global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
        var p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p2, JniHandleOwnership.DoNotTransfer)!;
        return __this.Set (p0, p1, p2);
    }

    [Register ("set", "(JLjava/lang/String;Ljava/util/Locale;)J", "GetSet_JLjava_lang_String_Ljava_util_Locale_Handler")]
    public override unsafe long Set (long p0, string? p1, global::Java.Util.Locale? p2)
    {
        const string __id = "set.(JLjava/lang/String;Ljava/util/Locale;)J";
        var native_p1 = JNIEnv.NewString (p1);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (native_p1);
            // The Locale is passed as its own handle and not copied, which is why p2 must stay
            // alive until the call returns.
            __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
        } finally {
            // The string reference is deleted and p2 is kept alive in the same finally, so both
            // are handled on the throwing path too.
            JNIEnv.DeleteLocalRef (native_p1);
            global::System.GC.KeepAlive (p2);
        }
    }

    static Delegate? cb_toString;
#pragma warning disable 0169
    static Delegate GetToStringHandler ()
    {
        if (cb_toString is not null)
            return cb_toString;
        cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
        return cb_toString;
    }
#pragma warning restore 0169

    /// <summary>
    /// Java toString calls on a managed subclass reach the C# ToString override through here, and
    /// the text is returned as a new Java string.
    /// </summary>
    static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Joda.Time.Field.DelegatedDateTimeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToString ());
    }

    /// <summary>
    /// Because this overrides object.ToString, string interpolation or Console.WriteLine on this
    /// wrapper calls the Java toString.
    /// </summary>
    [Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
    public override unsafe string? ToString ()
    {
        const string __id = "toString.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// The single member table for this class. It pairs the JNI name
    /// org/joda/time/field/DelegatedDateTimeField with the managed type, and every invoke,
    /// constructor and class handle in this file goes through it. As a static readonly field, it is
    /// set once, before the first use of the class's statics.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/field/DelegatedDateTimeField", typeof (DelegatedDateTimeField));
}
