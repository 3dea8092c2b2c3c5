/*
 * Exposes a Java enum to managed code through JNI, forwarding every member to the Java class named
 * in _members. The members either read that class's static constant fields or invoke its
 * getStatus, valueOf and values methods, then wrap the returned Java references as managed
 * objects. The shared _members table resolves the class and its members by name, and class_ref and
 * ThresholdClass both return its class handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client
{
    [Register("com/telvilin/sdk/client/model/client/VoucherCodeStatus", DoNotGenerateAcw = true)]
    public sealed class VoucherCodeStatus : Java.Lang.Enum
    {
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer tells the base class how to treat
        /// ownership of javaReference.
        /// </summary>
        internal VoucherCodeStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// The JNI class name must match the Java enum exactly, since every field and method lookup
        /// in this class goes through this table.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/client/model/client/VoucherCodeStatus", typeof(VoucherCodeStatus));

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("ASSIGNED")]
        public static VoucherCodeStatus Assigned
        {
            // The string names the static field, then its JNI type signature after the dot; the
            // field is read on each access and the local reference is handed over to GetObject.
            get { return GetObject<VoucherCodeStatus>(_members.StaticFields.GetObjectValue("ASSIGNED.Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("CANCELED")]
        public static VoucherCodeStatus Canceled
        {
            get { return GetObject<VoucherCodeStatus>(_members.StaticFields.GetObjectValue("CANCELED.Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("REDEEMED")]
        public static VoucherCodeStatus Redeemed
        {
            get { return GetObject<VoucherCodeStatus>(_members.StaticFields.GetObjectValue("REDEEMED.Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("UNASSIGNED")]
        public static VoucherCodeStatus Unassigned
        {
            get { return GetObject<VoucherCodeStatus>(_members.StaticFields.GetObjectValue("UNASSIGNED.Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe string Status
        {
            [Register("getStatus", "()Ljava/lang/String;", "")]
            get
            {
                // The call dispatches to getStatus on this Java object, and the returned Java
                // string is converted to a managed string with its local reference handed over.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getStatus", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;", "")]
        public static unsafe VoucherCodeStatus GetStatus(string p0)
        {
            // p0 becomes a Java string local reference, which the finally block deletes whether or
            // not the call below throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Holds the single JNI argument on the stack for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getStatus.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;", __args);
                return GetObject<VoucherCodeStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Calls the enum's valueOf, which under Java enum rules matches the constant's declared
        /// name, so "REDEEMED" yields Redeemed.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;", "")]
        public static unsafe VoucherCodeStatus ValueOf(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;", __args);
                return GetObject<VoucherCodeStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;", "")]
        public static unsafe VoucherCodeStatus[] Values()
        {
            // Java's values() builds a new array on each call, and it is converted here into a
            // managed VoucherCodeStatus array.
            return ((VoucherCodeStatus[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/telvilin/sdk/client/model/client/VoucherCodeStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(VoucherCodeStatus)));
        }
    }
}
