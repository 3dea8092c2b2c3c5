/*
 * Wraps a Java layout object for product items so .NET code can read and write its many styling
 * fields and call its setter methods. Every property goes straight to a field on the Java instance
 * through JNI, using field IDs cached in `_members` and looked up by a "name.descriptor" key. Each
 * setter method forwards its arguments to the Java method of the same name as a virtual call. For
 * every such method, a static `n_` callback and a lazily built delegate let Java code call back
 * into a managed override. The managed object holds only the Java handle, and every value lives on
 * the Java side. A handle must therefore exist before any member is used, either from the public
 * constructor or from the handle-wrapping constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Layout {
	/// <summary>
	/// The string is the JNI name of the Java class this type is bound to. DoNotGenerateAcw=true
	/// tells the build not to emit a Java callable wrapper for this class, because the Java class
	/// already exists and is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/layout/ContentWidgetBasicProductItemLayout", DoNotGenerateAcw=true)]
	public class ContentWidgetBasicProductItemLayout : global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBaseItemLayout {
		/// <summary>
		/// One shared JniPeerMembers per type. It resolves the Java class once and caches the field
		/// and method IDs that every property and method below looks up by their "name.signature"
		/// strings. Sharing it avoids a JNI lookup on each access.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/layout/ContentWidgetBasicProductItemLayout", typeof (ContentWidgetBasicProductItemLayout));

		/// <summary>
		/// Exposes the raw JNI class handle to other code in the same assembly, for example when a
		/// JNI call needs the class instead of an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Read through `_members`, so the class is resolved on first use and the same
				// handle is returned after that.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The two attributes hide this plumbing property from the debugger views and from editor
		/// completion. It still works normally at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared per-type member cache. The base Java.Lang.Object code uses it for
			// its own field and method calls on this instance.
			get { return _members; }
		}

		/// <summary>
		/// Hidden from tooling for the same reason as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the base class. The runtime compares it with
			// the instance's actual class when it decides how a call should be dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from tooling for the same reason as the other threshold member.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass: the .NET type that `_members` was created
			// for, used in the same dispatch decision.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it already holds a Java reference and needs a managed wrapper
		/// for it. `transfer` says whether the wrapper takes over the reference or leaves it with
		/// the caller. No Java constructor runs here.
		/// </summary>
		protected ContentWidgetBasicProductItemLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/constructor[@name='ContentWidgetBasicProductItemLayout' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContentWidgetBasicProductItemLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI descriptor of the Java no-argument constructor: no parameters, void return.
			const string __id = "()V";

			// The base call passed IntPtr.Zero, so the handle is normally still zero here. If it
			// is already set, a Java object already backs this instance and creating a second one
			// would orphan it, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type instead of this class. A managed subclass then gets its own
			// Java class instantiated rather than the plain Java class. Returns a local reference
			// to the new, not yet constructed Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this managed instance and takes over the local
			// reference. The handle must be set before the next step, so that any call back into
			// .NET during the Java constructor can find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor matching "()V" on the object created above. Creation is
			// split into a start and a finish so the managed and Java objects are linked before
			// any Java constructor code executes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='imageButtonCustomActionGravity']"
		[Register ("imageButtonCustomActionGravity")]
		public int ImageButtonCustomActionGravity {
			get {
				return _members.InstanceFields.GetInt32Value("imageButtonCustomActionGravity.I", this);
			}
			// Writes the int unchanged into the Java field. Nothing on the managed side checks the
			// value or maps it to any constant set.
			set {
				_members.InstanceFields.SetValue("imageButtonCustomActionGravity.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='imageHeightToCardHeightRatio']"
		[Register ("imageHeightToCardHeightRatio")]
		public double ImageHeightToCardHeightRatio {
			// D is the JNI descriptor for a Java double, so the value arrives at full double
			// precision with no conversion.
			get {
				return _members.InstanceFields.GetDoubleValue("imageHeightToCardHeightRatio.D", this);
			}
			// No clamping here: 0.5 is stored as 0.5, and 1.5 or a negative value is stored just
			// as given. Any range rule belongs to the Java code that reads the field.
			set {
				_members.InstanceFields.SetValue("imageHeightToCardHeightRatio.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='imageMargin']"
		[Register ("imageMargin")]
		public int ImageMargin {
			// Same int field pattern as the gravity above. The number is passed as is, and no unit
			// conversion happens in managed code.
			get {
				return _members.InstanceFields.GetInt32Value("imageMargin.I", this);
			}
			set {
				_members.InstanceFields.SetValue("imageMargin.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='imageScaleType']"
		[Register ("imageScaleType")]
		public global::Android.Widget.ImageView.ScaleType ImageScaleType {
			// Object field read. GetObjectValue returns a local reference to the Java enum value,
			// and GetObject wraps it as an ImageView.ScaleType. TransferLocalRef hands that local
			// reference to the wrapper logic, so it is released instead of piling up in the JNI
			// local reference table.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (_members.InstanceFields.GetObjectValue ("imageScaleType.Landroid/widget/ImageView$ScaleType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Object field write. The value is turned into a fresh local reference, stored in the
			// field, and the local reference is then released.
			set {
				// Makes a new local JNI reference to the Java object behind `value`. That
				// reference is owned by this setter and must be deleted by it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally ties the release of the local reference to this setter even when
				// SetValue throws, for example when the field lookup fails.
				try {
					// The descriptor "Landroid/widget/ImageView$ScaleType;" names the nested Java
					// type with a `$`, as JNI requires. JniObjectReference only wraps the raw
					// pointer and takes no ownership of it.
					_members.InstanceFields.SetValue("imageScaleType.Landroid/widget/ImageView$ScaleType;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference does not affect the stored value, because the
					// Java field keeps its own reference to the object once SetValue returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='imageWidthToCardWidthRatio']"
		[Register ("imageWidthToCardWidthRatio")]
		public double ImageWidthToCardWidthRatio {
			// The width counterpart of ImageHeightToCardHeightRatio. It is a separate Java double
			// field, so width and height ratios are set independently.
			get {
				return _members.InstanceFields.GetDoubleValue("imageWidthToCardWidthRatio.D", this);
			}
			// As with the height ratio, any double is written unchanged. Setting only one of the
			// two ratios leaves the other at whatever the Java object already holds.
			set {
				_members.InstanceFields.SetValue("imageWidthToCardWidthRatio.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='isItemDiscountPercentageLabelVisible']"
		[Register ("isItemDiscountPercentageLabelVisible")]
		public bool IsItemDiscountPercentageLabelVisible {
			// Z is the JNI descriptor for a Java boolean. The .NET bool maps directly to it, so
			// true and false round-trip unchanged.
			get {
				return _members.InstanceFields.GetBooleanValue("isItemDiscountPercentageLabelVisible.Z", this);
			}
			// Only stores the flag. Whether the Java side redraws after the change depends on when
			// it reads the field, not on this setter.
			set {
				_members.InstanceFields.SetValue("isItemDiscountPercentageLabelVisible.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='isItemIdentifierVisible']"
		[Register ("isItemIdentifierVisible")]
		public bool IsItemIdentifierVisible {
			// Read fresh from the Java object each time, like every other property here.
			get {
				return _members.InstanceFields.GetBooleanValue("isItemIdentifierVisible.Z", this);
			}
			// Writes only the visibility flag. The identifier's color, size and margins are
			// separate fields and keep their values.
			set {
				_members.InstanceFields.SetValue("isItemIdentifierVisible.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='isItemLoyaltyPointsVisible']"
		[Register ("isItemLoyaltyPointsVisible")]
		public bool IsItemLoyaltyPointsVisible {
			// Boolean field read, using the same Z descriptor as the other visibility flags.
			get {
				return _members.InstanceFields.GetBooleanValue("isItemLoyaltyPointsVisible.Z", this);
			}
			// Stores the flag for the loyalty points text. The label-related loyalty fields
			// further down are distinct and are not touched.
			set {
				_members.InstanceFields.SetValue("isItemLoyaltyPointsVisible.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='isItemSalePriceVisible']"
		[Register ("isItemSalePriceVisible")]
		public bool IsItemSalePriceVisible {
			// Boolean field read for the sale price flag.
			get {
				return _members.InstanceFields.GetBooleanValue("isItemSalePriceVisible.Z", this);
			}
			// Writes just this flag. The sale price style fields, such as color, size and margins,
			// stay as they are.
			set {
				_members.InstanceFields.SetValue("isItemSalePriceVisible.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='isItemSubTitleVisible']"
		[Register ("isItemSubTitleVisible")]
		public bool IsItemSubTitleVisible {
			// Boolean field read for the subtitle flag.
			get {
				return _members.InstanceFields.GetBooleanValue("isItemSubTitleVisible.Z", this);
			}
			// Writes only the subtitle visibility. ItemSubTitleMaxLines and the other subtitle
			// fields are independent of it.
			set {
				_members.InstanceFields.SetValue("isItemSubTitleVisible.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemActionButton']"
		[Register ("itemActionButton")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Action.ImageButtonCustomAction ItemActionButton {
			// Reads the Java field holding the action button and wraps it as
			// ImageButtonCustomAction. The local reference from GetObjectValue is handed over, so
			// none is left open after the getter returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Action.ImageButtonCustomAction> (_members.InstanceFields.GetObjectValue ("itemActionButton.Lcom/telvilin/sdk/content/widgets/action/ImageButtonCustomAction;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the action button field directly. This bypasses SetItemAction, so any logic
			// in the Java method setItemAction does not run through this path.
			set {
				// A new local reference owned by this setter, released in the finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally keeps the local reference from leaking if the store throws.
				try {
					// The descriptor names the exact Java class of the field, so the object
					// assigned must be of that Java type.
					_members.InstanceFields.SetValue("itemActionButton.Lcom/telvilin/sdk/content/widgets/action/ImageButtonCustomAction;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field now keeps the object alive on its own, so the temporary
					// reference is released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemBadge']"
		[Register ("itemBadge")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBadge ItemBadge {
			// Reads the badge field and wraps it as ContentWidgetBadge, passing ownership of the
			// returned local reference to the wrapper logic.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBadge> (_members.InstanceFields.GetObjectValue ("itemBadge.Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBadge;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Direct field write for the badge. Unlike SetBadge, it calls no Java method, so a
			// Java override of setBadge is not involved.
			set {
				// Temporary local reference to the badge's Java object, deleted in the finally
				// block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the reference into the Java field. The field then holds its own
					// reference to the badge.
					_members.InstanceFields.SetValue("itemBadge.Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBadge;", this, new JniObjectReference (native_value));
				} finally {
					// Released on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemDiscountPercentageLabelColor']"
		[Register ("itemDiscountPercentageLabelColor")]
		public int ItemDiscountPercentageLabelColor {
			// Int field, passed through untouched. No color parsing or conversion happens on the
			// managed side.
			get {
				return _members.InstanceFields.GetInt32Value("itemDiscountPercentageLabelColor.I", this);
			}
			// The number given is written as is, so the caller must supply the value in the form
			// the Java code expects.
			set {
				_members.InstanceFields.SetValue("itemDiscountPercentageLabelColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemDiscountPercentageLabelMarginBottom']"
		[Register ("itemDiscountPercentageLabelMarginBottom")]
		public int ItemDiscountPercentageLabelMarginBottom {
			// Each of the four margins of the discount label is its own int field. Reading one
			// does not involve the others.
			get {
				return _members.InstanceFields.GetInt32Value("itemDiscountPercentageLabelMarginBottom.I", this);
			}
			// Writes only the bottom margin. Use SetItemDiscountLabelMargins to set all four in a
			// single Java call.
			set {
				_members.InstanceFields.SetValue("itemDiscountPercentageLabelMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemDiscountPercentageLabelMarginLeft']"
		[Register ("itemDiscountPercentageLabelMarginLeft")]
		public int ItemDiscountPercentageLabelMarginLeft {
			// Left margin of the discount label, read straight from the Java object.
			get {
				return _members.InstanceFields.GetInt32Value("itemDiscountPercentageLabelMarginLeft.I", this);
			}
			// A single-side write. The right, top and bottom fields keep their current values.
			set {
				_members.InstanceFields.SetValue("itemDiscountPercentageLabelMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemDiscountPercentageLabelMarginRight']"
		[Register ("itemDiscountPercentageLabelMarginRight")]
		public int ItemDiscountPercentageLabelMarginRight {
			// Right margin of the discount label.
			get {
				return _members.InstanceFields.GetInt32Value("itemDiscountPercentageLabelMarginRight.I", this);
			}
			// Updates the right side only.
			set {
				_members.InstanceFields.SetValue("itemDiscountPercentageLabelMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemDiscountPercentageLabelMarginTop']"
		[Register ("itemDiscountPercentageLabelMarginTop")]
		public int ItemDiscountPercentageLabelMarginTop {
			// Top margin of the discount label.
			get {
				return _members.InstanceFields.GetInt32Value("itemDiscountPercentageLabelMarginTop.I", this);
			}
			// Updates the top side only. Negative numbers are not rejected here.
			set {
				_members.InstanceFields.SetValue("itemDiscountPercentageLabelMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemDiscountPercentageLabelSize']"
		[Register ("itemDiscountPercentageLabelSize")]
		public int ItemDiscountPercentageLabelSize {
			// Int size value, stored without unit conversion.
			get {
				return _members.InstanceFields.GetInt32Value("itemDiscountPercentageLabelSize.I", this);
			}
			// Writes the number straight into the Java int field.
			set {
				_members.InstanceFields.SetValue("itemDiscountPercentageLabelSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemDiscountPercentageLabelStyle']"
		[Register ("itemDiscountPercentageLabelStyle")]
		public global::Android.Graphics.Typeface ItemDiscountPercentageLabelStyle {
			// Reads the Typeface object field. The local reference returned by JNI is handed over,
			// so the getter does not leak it.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemDiscountPercentageLabelStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Typeface object write, using the same create, store and delete sequence as the other
			// object setters.
			set {
				// Local reference owned by this setter until the finally block runs.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Guarantees the local reference is deleted even if the store fails.
				try {
					// The descriptor "Landroid/graphics/Typeface;" must match the Java field's
					// declared type for the lookup to succeed.
					_members.InstanceFields.SetValue("itemDiscountPercentageLabelStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference to the Typeface, so removing this
					// temporary one is safe for the stored value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemIdentifierColor']"
		[Register ("itemIdentifierColor")]
		public int ItemIdentifierColor {
			// Int field for the identifier color, read on demand.
			get {
				return _members.InstanceFields.GetInt32Value("itemIdentifierColor.I", this);
			}
			// Stored as given, with no managed validation.
			set {
				_members.InstanceFields.SetValue("itemIdentifierColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemIdentifierGravity']"
		[Register ("itemIdentifierGravity")]
		public int ItemIdentifierGravity {
			// Int field for the identifier gravity. Like the other gravity fields, the number is
			// opaque to the managed side.
			get {
				return _members.InstanceFields.GetInt32Value("itemIdentifierGravity.I", this);
			}
			// Written unchanged into the Java object.
			set {
				_members.InstanceFields.SetValue("itemIdentifierGravity.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemIdentifierMarginBottom']"
		[Register ("itemIdentifierMarginBottom")]
		public int ItemIdentifierMarginBottom {
			// One of four identifier margin fields. SetItemIdentifierMargins sets all four in one
			// call.
			get {
				return _members.InstanceFields.GetInt32Value("itemIdentifierMarginBottom.I", this);
			}
			// Writes just the bottom margin.
			set {
				_members.InstanceFields.SetValue("itemIdentifierMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemIdentifierMarginLeft']"
		[Register ("itemIdentifierMarginLeft")]
		public int ItemIdentifierMarginLeft {
			// Left margin of the identifier.
			get {
				return _members.InstanceFields.GetInt32Value("itemIdentifierMarginLeft.I", this);
			}
			// Left side only. The other three sides are unchanged.
			set {
				_members.InstanceFields.SetValue("itemIdentifierMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemIdentifierMarginRight']"
		[Register ("itemIdentifierMarginRight")]
		public int ItemIdentifierMarginRight {
			// Right margin of the identifier.
			get {
				return _members.InstanceFields.GetInt32Value("itemIdentifierMarginRight.I", this);
			}
			// Right side only.
			set {
				_members.InstanceFields.SetValue("itemIdentifierMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemIdentifierMarginTop']"
		[Register ("itemIdentifierMarginTop")]
		public int ItemIdentifierMarginTop {
			// Top margin of the identifier.
			get {
				return _members.InstanceFields.GetInt32Value("itemIdentifierMarginTop.I", this);
			}
			// Top side only.
			set {
				_members.InstanceFields.SetValue("itemIdentifierMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemIdentifierSize']"
		[Register ("itemIdentifierSize")]
		public int ItemIdentifierSize {
			// Identifier size, an int on the Java side.
			get {
				return _members.InstanceFields.GetInt32Value("itemIdentifierSize.I", this);
			}
			// Written as given, with no conversion.
			set {
				_members.InstanceFields.SetValue("itemIdentifierSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelColor']"
		[Register ("itemLabelColor")]
		public int ItemLabelColor {
			// Label color int, read each time from the Java object.
			get {
				return _members.InstanceFields.GetInt32Value("itemLabelColor.I", this);
			}
			// Stored without any change.
			set {
				_members.InstanceFields.SetValue("itemLabelColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelGravity']"
		[Register ("itemLabelGravity")]
		public int ItemLabelGravity {
			// Label gravity int, read each time.
			get {
				return _members.InstanceFields.GetInt32Value("itemLabelGravity.I", this);
			}
			// Stored without any change.
			set {
				_members.InstanceFields.SetValue("itemLabelGravity.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelMarginBottom']"
		[Register ("itemLabelMarginBottom")]
		public int ItemLabelMarginBottom {
			// Bottom margin of the label. The four label margins can also be set together with
			// SetItemLabelMargins.
			get {
				return _members.InstanceFields.GetInt32Value("itemLabelMarginBottom.I", this);
			}
			// Writes the bottom margin only.
			set {
				_members.InstanceFields.SetValue("itemLabelMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelMarginLeft']"
		[Register ("itemLabelMarginLeft")]
		public int ItemLabelMarginLeft {
			// Left margin of the label.
			get {
				return _members.InstanceFields.GetInt32Value("itemLabelMarginLeft.I", this);
			}
			// Writes the left margin only.
			set {
				_members.InstanceFields.SetValue("itemLabelMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelMarginRight']"
		[Register ("itemLabelMarginRight")]
		public int ItemLabelMarginRight {
			// Right margin of the label.
			get {
				return _members.InstanceFields.GetInt32Value("itemLabelMarginRight.I", this);
			}
			// Writes the right margin only.
			set {
				_members.InstanceFields.SetValue("itemLabelMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelMarginTop']"
		[Register ("itemLabelMarginTop")]
		public int ItemLabelMarginTop {
			// Top margin of the label.
			get {
				return _members.InstanceFields.GetInt32Value("itemLabelMarginTop.I", this);
			}
			// Writes the top margin only.
			set {
				_members.InstanceFields.SetValue("itemLabelMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelSize']"
		[Register ("itemLabelSize")]
		public int ItemLabelSize {
			// Label size int.
			get {
				return _members.InstanceFields.GetInt32Value("itemLabelSize.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemLabelSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLabelStyle']"
		[Register ("itemLabelStyle")]
		public global::Android.Graphics.Typeface ItemLabelStyle {
			// Wraps the Typeface held in the label style field. The reference returned by the
			// field read is consumed here.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemLabelStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Uses the same local-reference lifecycle as the other Typeface setters.
			set {
				// Creates the temporary reference to pass into SetValue.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The finally clause below deletes it on every path.
				try {
					// Stores into the Typeface-typed field named by the descriptor.
					_members.InstanceFields.SetValue("itemLabelStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Releases the temporary reference once the field holds its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsColor']"
		[Register ("itemLoyaltyPointsColor")]
		public int ItemLoyaltyPointsColor {
			// Color int for the loyalty points value. The label text next to it has a separate
			// color field, ItemLoyaltyPointsLabelColor.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsColor.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsHorizontalPosition']"
		[Register ("itemLoyaltyPointsHorizontalPosition")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Layout.HorizontalPosition ItemLoyaltyPointsHorizontalPosition {
			// Reads an object field typed as the Java HorizontalPosition class and wraps it. The
			// local reference is transferred and then released.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.HorizontalPosition> (_members.InstanceFields.GetObjectValue ("itemLoyaltyPointsHorizontalPosition.Lcom/telvilin/sdk/content/widgets/layout/HorizontalPosition;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a HorizontalPosition instance into the Java field, releasing the temporary
			// reference afterwards.
			set {
				// Local reference to the HorizontalPosition object, owned here.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Ensures the reference is released even on failure.
				try {
					// The descriptor pins the field to the Java HorizontalPosition type in the
					// same package.
					_members.InstanceFields.SetValue("itemLoyaltyPointsHorizontalPosition.Lcom/telvilin/sdk/content/widgets/layout/HorizontalPosition;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference removed, and the field keeps the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabel']"
		[Register ("itemLoyaltyPointsLabel")]
		public string ItemLoyaltyPointsLabel {
			// String field read. GetObjectValue yields a local reference to a java.lang.String,
			// and JNIEnv.GetString copies its characters into a new .NET string, then releases the
			// reference because of TransferLocalRef.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("itemLoyaltyPointsLabel.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the .NET string into a new Java string, stores it, then deletes the
			// temporary reference.
			set {
				// JNIEnv.NewString builds a java.lang.String from the .NET string and returns a
				// local reference that this setter must release.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally keeps the new string's local reference from leaking if the store
				// throws.
				try {
					// Ljava/lang/String; is the JNI descriptor for a Java String field.
					_members.InstanceFields.SetValue("itemLoyaltyPointsLabel.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field holds the string after the store, so the temporary local
					// reference is no longer needed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabelColor']"
		[Register ("itemLoyaltyPointsLabelColor")]
		public int ItemLoyaltyPointsLabelColor {
			// Color int for the loyalty points label text, separate from ItemLoyaltyPointsColor.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsLabelColor.I", this);
			}
			// Written without conversion.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsLabelColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabelMarginBottom']"
		[Register ("itemLoyaltyPointsLabelMarginBottom")]
		public int ItemLoyaltyPointsLabelMarginBottom {
			// Bottom margin of the loyalty points label. These four label margins are distinct
			// from the ItemLoyaltyPointsMargin* fields further down.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsLabelMarginBottom.I", this);
			}
			// Bottom side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsLabelMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabelMarginLeft']"
		[Register ("itemLoyaltyPointsLabelMarginLeft")]
		public int ItemLoyaltyPointsLabelMarginLeft {
			// Left margin of the loyalty points label.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsLabelMarginLeft.I", this);
			}
			// Left side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsLabelMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabelMarginRight']"
		[Register ("itemLoyaltyPointsLabelMarginRight")]
		public int ItemLoyaltyPointsLabelMarginRight {
			// Right margin of the loyalty points label.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsLabelMarginRight.I", this);
			}
			// Right side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsLabelMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabelMarginTop']"
		[Register ("itemLoyaltyPointsLabelMarginTop")]
		public int ItemLoyaltyPointsLabelMarginTop {
			// Top margin of the loyalty points label.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsLabelMarginTop.I", this);
			}
			// Top side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsLabelMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabelSize']"
		[Register ("itemLoyaltyPointsLabelSize")]
		public int ItemLoyaltyPointsLabelSize {
			// Size int for the loyalty points label.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsLabelSize.I", this);
			}
			// Stored unchanged.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsLabelSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsLabelStyle']"
		[Register ("itemLoyaltyPointsLabelStyle")]
		public global::Android.Graphics.Typeface ItemLoyaltyPointsLabelStyle {
			// Typeface for the loyalty points label. The returned local reference is transferred
			// to the wrapper logic.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemLoyaltyPointsLabelStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Typeface store using the same reference-lifecycle steps as the other style setters.
			set {
				// Temporary local reference to the Typeface.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Releases it in the finally block on every path.
				try {
					// Field descriptor names the Typeface type.
					_members.InstanceFields.SetValue("itemLoyaltyPointsLabelStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference released once the field keeps its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsMarginBottom']"
		[Register ("itemLoyaltyPointsMarginBottom")]
		public int ItemLoyaltyPointsMarginBottom {
			// Bottom margin of the loyalty points value, separate from the label margins above.
			// SetItemLoyaltyPointsMargins sets all four in one call.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsMarginBottom.I", this);
			}
			// Bottom side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsMarginLeft']"
		[Register ("itemLoyaltyPointsMarginLeft")]
		public int ItemLoyaltyPointsMarginLeft {
			// Left margin of the loyalty points value.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsMarginLeft.I", this);
			}
			// Left side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsMarginRight']"
		[Register ("itemLoyaltyPointsMarginRight")]
		public int ItemLoyaltyPointsMarginRight {
			// Right margin of the loyalty points value.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsMarginRight.I", this);
			}
			// Right side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsMarginTop']"
		[Register ("itemLoyaltyPointsMarginTop")]
		public int ItemLoyaltyPointsMarginTop {
			// Top margin of the loyalty points value.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsMarginTop.I", this);
			}
			// Top side only.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsSize']"
		[Register ("itemLoyaltyPointsSize")]
		public int ItemLoyaltyPointsSize {
			// Size int of the loyalty points value.
			get {
				return _members.InstanceFields.GetInt32Value("itemLoyaltyPointsSize.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemLoyaltyPointsSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemLoyaltyPointsStyle']"
		[Register ("itemLoyaltyPointsStyle")]
		public global::Android.Graphics.Typeface ItemLoyaltyPointsStyle {
			// Typeface for the loyalty points value. The local reference is transferred on read.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemLoyaltyPointsStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same create, store and delete sequence as the other Typeface setters.
			set {
				// Local reference owned by this setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Cleanup is guaranteed by the finally block.
				try {
					// Stores into the Typeface-typed loyalty points style field.
					_members.InstanceFields.SetValue("itemLoyaltyPointsStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceColor']"
		[Register ("itemPriceColor")]
		public int ItemPriceColor {
			// Price color int, read straight from Java.
			get {
				return _members.InstanceFields.GetInt32Value("itemPriceColor.I", this);
			}
			// Stored unchanged.
			set {
				_members.InstanceFields.SetValue("itemPriceColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceCurrencyHorizontalPosition']"
		[Register ("itemPriceCurrencyHorizontalPosition")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Layout.HorizontalPosition ItemPriceCurrencyHorizontalPosition {
			// HorizontalPosition object for the price currency, kept in its own field apart from
			// ItemPriceHorizontalPosition.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.HorizontalPosition> (_members.InstanceFields.GetObjectValue ("itemPriceCurrencyHorizontalPosition.Lcom/telvilin/sdk/content/widgets/layout/HorizontalPosition;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the currency position object. Only this field changes.
			set {
				// Temporary local reference for the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Released in finally even if the store throws.
				try {
					// Same HorizontalPosition descriptor as the other position fields.
					_members.InstanceFields.SetValue("itemPriceCurrencyHorizontalPosition.Lcom/telvilin/sdk/content/widgets/layout/HorizontalPosition;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference removed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='priceDecimalSeparator']"
		[Register ("priceDecimalSeparator")]
		public char PriceDecimalSeparator {
			// C is the JNI descriptor for a Java char. Both Java char and .NET char are 16-bit
			// UTF-16 code units, so the value crosses without narrowing.
			get {
				return _members.InstanceFields.GetCharValue("priceDecimalSeparator.C", this);
			}
			// Assigning ',' writes the single code unit U+002C. One char field can hold only one
			// code unit, so a separator needing a surrogate pair cannot be stored here.
			set {
				_members.InstanceFields.SetValue("priceDecimalSeparator.C", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceHorizontalPosition']"
		[Register ("itemPriceHorizontalPosition")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Layout.HorizontalPosition ItemPriceHorizontalPosition {
			// HorizontalPosition for the price itself, independent of the currency position field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.HorizontalPosition> (_members.InstanceFields.GetObjectValue ("itemPriceHorizontalPosition.Lcom/telvilin/sdk/content/widgets/layout/HorizontalPosition;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the price position object.
			set {
				// Temporary local reference for the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Released in finally on every path.
				try {
					// Descriptor ties the field to the HorizontalPosition type.
					_members.InstanceFields.SetValue("itemPriceHorizontalPosition.Lcom/telvilin/sdk/content/widgets/layout/HorizontalPosition;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference removed once stored.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='priceGroupSeparator']"
		[Register ("priceGroupSeparator")]
		public char PriceGroupSeparator {
			// Group separator char, read with the same C descriptor as the decimal separator.
			get {
				return _members.InstanceFields.GetCharValue("priceGroupSeparator.C", this);
			}
			// Writes one UTF-16 code unit. Nothing here stops it from equalling
			// PriceDecimalSeparator, so the two fields are set independently.
			set {
				_members.InstanceFields.SetValue("priceGroupSeparator.C", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceMarginBottom']"
		[Register ("itemPriceMarginBottom")]
		public int ItemPriceMarginBottom {
			// Bottom margin of the price. SetItemPriceMargins sets all four sides in one Java
			// call.
			get {
				return _members.InstanceFields.GetInt32Value("itemPriceMarginBottom.I", this);
			}
			// Bottom side only.
			set {
				_members.InstanceFields.SetValue("itemPriceMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceMarginLeft']"
		[Register ("itemPriceMarginLeft")]
		public int ItemPriceMarginLeft {
			// Left margin of the price.
			get {
				return _members.InstanceFields.GetInt32Value("itemPriceMarginLeft.I", this);
			}
			// Left side only.
			set {
				_members.InstanceFields.SetValue("itemPriceMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceMarginRight']"
		[Register ("itemPriceMarginRight")]
		public int ItemPriceMarginRight {
			// Right margin of the price.
			get {
				return _members.InstanceFields.GetInt32Value("itemPriceMarginRight.I", this);
			}
			// Right side only.
			set {
				_members.InstanceFields.SetValue("itemPriceMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceMarginTop']"
		[Register ("itemPriceMarginTop")]
		public int ItemPriceMarginTop {
			// Top margin of the price.
			get {
				return _members.InstanceFields.GetInt32Value("itemPriceMarginTop.I", this);
			}
			// Top side only.
			set {
				_members.InstanceFields.SetValue("itemPriceMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceSize']"
		[Register ("itemPriceSize")]
		public int ItemPriceSize {
			// Price size int.
			get {
				return _members.InstanceFields.GetInt32Value("itemPriceSize.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemPriceSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemPriceStyle']"
		[Register ("itemPriceStyle")]
		public global::Android.Graphics.Typeface ItemPriceStyle {
			// Typeface for the price. The local reference is transferred on read.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemPriceStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Typeface store with the usual temporary reference handling.
			set {
				// Local reference owned by this setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The finally block guarantees release.
				try {
					// Descriptor names the Typeface type.
					_members.InstanceFields.SetValue("itemPriceStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemProductIdentifierStyle']"
		[Register ("itemProductIdentifierStyle")]
		public global::Android.Graphics.Typeface ItemProductIdentifierStyle {
			// Typeface for the product identifier. It is a separate field from the ItemIdentifier*
			// color, size and margin fields.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemProductIdentifierStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Typeface store, releasing the temporary reference afterwards.
			set {
				// Temporary local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Cleanup runs in finally.
				try {
					// Stores into the identifier style field.
					_members.InstanceFields.SetValue("itemProductIdentifierStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemRegularPriceColor']"
		[Register ("itemRegularPriceColor")]
		public int ItemRegularPriceColor {
			// Regular price color int.
			get {
				return _members.InstanceFields.GetInt32Value("itemRegularPriceColor.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemRegularPriceColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemRegularPriceSize']"
		[Register ("itemRegularPriceSize")]
		public int ItemRegularPriceSize {
			// Regular price size int.
			get {
				return _members.InstanceFields.GetInt32Value("itemRegularPriceSize.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemRegularPriceSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceColor']"
		[Register ("itemSalePriceColor")]
		public int ItemSalePriceColor {
			// Sale price color int, separate from both ItemPriceColor and ItemRegularPriceColor.
			get {
				return _members.InstanceFields.GetInt32Value("itemSalePriceColor.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemSalePriceColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceMarginBottom']"
		[Register ("itemSalePriceMarginBottom")]
		public int ItemSalePriceMarginBottom {
			// Bottom margin of the sale price. SetItemSalePriceMargins sets all four in one call.
			get {
				return _members.InstanceFields.GetInt32Value("itemSalePriceMarginBottom.I", this);
			}
			// Bottom side only.
			set {
				_members.InstanceFields.SetValue("itemSalePriceMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceMarginLeft']"
		[Register ("itemSalePriceMarginLeft")]
		public int ItemSalePriceMarginLeft {
			// Left margin of the sale price.
			get {
				return _members.InstanceFields.GetInt32Value("itemSalePriceMarginLeft.I", this);
			}
			// Left side only.
			set {
				_members.InstanceFields.SetValue("itemSalePriceMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceMarginRight']"
		[Register ("itemSalePriceMarginRight")]
		public int ItemSalePriceMarginRight {
			// Right margin of the sale price.
			get {
				return _members.InstanceFields.GetInt32Value("itemSalePriceMarginRight.I", this);
			}
			// Right side only.
			set {
				_members.InstanceFields.SetValue("itemSalePriceMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceMarginTop']"
		[Register ("itemSalePriceMarginTop")]
		public int ItemSalePriceMarginTop {
			// Top margin of the sale price.
			get {
				return _members.InstanceFields.GetInt32Value("itemSalePriceMarginTop.I", this);
			}
			// Top side only.
			set {
				_members.InstanceFields.SetValue("itemSalePriceMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceOrientation']"
		[Register ("itemSalePriceOrientation")]
		public int ItemSalePriceOrientation {
			// Orientation is kept as a plain int. The managed side attaches no meaning to the
			// number.
			get {
				return _members.InstanceFields.GetInt32Value("itemSalePriceOrientation.I", this);
			}
			// Stored as given.
			set {
				_members.InstanceFields.SetValue("itemSalePriceOrientation.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceSize']"
		[Register ("itemSalePriceSize")]
		public int ItemSalePriceSize {
			// Sale price size int.
			get {
				return _members.InstanceFields.GetInt32Value("itemSalePriceSize.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemSalePriceSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSalePriceStyle']"
		[Register ("itemSalePriceStyle")]
		public global::Android.Graphics.Typeface ItemSalePriceStyle {
			// Typeface for the sale price. The local reference is transferred on read.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemSalePriceStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Typeface store using the temporary reference pattern.
			set {
				// Local reference owned here.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Released in finally.
				try {
					// Descriptor names the Typeface type.
					_members.InstanceFields.SetValue("itemSalePriceStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleColor']"
		[Register ("itemSubTitleColor")]
		public int ItemSubTitleColor {
			// Subtitle color int.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleColor.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemSubTitleColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleGravity']"
		[Register ("itemSubTitleGravity")]
		public int ItemSubTitleGravity {
			// Subtitle gravity int, opaque to managed code.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleGravity.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemSubTitleGravity.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleMarginBottom']"
		[Register ("itemSubTitleMarginBottom")]
		public int ItemSubTitleMarginBottom {
			// Bottom margin of the subtitle. SetItemSubTitleMargins covers all four sides.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleMarginBottom.I", this);
			}
			// Bottom side only.
			set {
				_members.InstanceFields.SetValue("itemSubTitleMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleMarginLeft']"
		[Register ("itemSubTitleMarginLeft")]
		public int ItemSubTitleMarginLeft {
			// Left margin of the subtitle.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleMarginLeft.I", this);
			}
			// Left side only.
			set {
				_members.InstanceFields.SetValue("itemSubTitleMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleMarginRight']"
		[Register ("itemSubTitleMarginRight")]
		public int ItemSubTitleMarginRight {
			// Right margin of the subtitle.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleMarginRight.I", this);
			}
			// Right side only.
			set {
				_members.InstanceFields.SetValue("itemSubTitleMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleMarginTop']"
		[Register ("itemSubTitleMarginTop")]
		public int ItemSubTitleMarginTop {
			// Top margin of the subtitle.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleMarginTop.I", this);
			}
			// Top side only.
			set {
				_members.InstanceFields.SetValue("itemSubTitleMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleMaxLines']"
		[Register ("itemSubTitleMaxLines")]
		public int ItemSubTitleMaxLines {
			// Maximum subtitle line count as an int. Zero or negative values are not rejected on
			// this side.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleMaxLines.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemSubTitleMaxLines.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleSize']"
		[Register ("itemSubTitleSize")]
		public int ItemSubTitleSize {
			// Subtitle size int.
			get {
				return _members.InstanceFields.GetInt32Value("itemSubTitleSize.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemSubTitleSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemSubTitleStyle']"
		[Register ("itemSubTitleStyle")]
		public global::Android.Graphics.Typeface ItemSubTitleStyle {
			// Typeface for the subtitle. The local reference is transferred on read.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemSubTitleStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Typeface store with the temporary reference pattern.
			set {
				// Local reference owned by this setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The finally block guarantees release.
				try {
					// Descriptor names the Typeface type.
					_members.InstanceFields.SetValue("itemSubTitleStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleColor']"
		[Register ("itemTitleColor")]
		public int ItemTitleColor {
			// Title color int.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleColor.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemTitleColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleGravity']"
		[Register ("itemTitleGravity")]
		public int ItemTitleGravity {
			// Title gravity int.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleGravity.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemTitleGravity.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleMarginBottom']"
		[Register ("itemTitleMarginBottom")]
		public int ItemTitleMarginBottom {
			// Bottom margin of the title. SetItemTitleMargins sets all four in one call.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleMarginBottom.I", this);
			}
			// Bottom side only.
			set {
				_members.InstanceFields.SetValue("itemTitleMarginBottom.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleMarginLeft']"
		[Register ("itemTitleMarginLeft")]
		public int ItemTitleMarginLeft {
			// Left margin of the title.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleMarginLeft.I", this);
			}
			// Left side only.
			set {
				_members.InstanceFields.SetValue("itemTitleMarginLeft.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleMarginRight']"
		[Register ("itemTitleMarginRight")]
		public int ItemTitleMarginRight {
			// Right margin of the title.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleMarginRight.I", this);
			}
			// Right side only.
			set {
				_members.InstanceFields.SetValue("itemTitleMarginRight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleMarginTop']"
		[Register ("itemTitleMarginTop")]
		public int ItemTitleMarginTop {
			// Top margin of the title.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleMarginTop.I", this);
			}
			// Top side only.
			set {
				_members.InstanceFields.SetValue("itemTitleMarginTop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleMaxLines']"
		[Register ("itemTitleMaxLines")]
		public int ItemTitleMaxLines {
			// Maximum title line count. No range check happens here.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleMaxLines.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemTitleMaxLines.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleSize']"
		[Register ("itemTitleSize")]
		public int ItemTitleSize {
			// Title size int.
			get {
				return _members.InstanceFields.GetInt32Value("itemTitleSize.I", this);
			}
			// Written unchanged.
			set {
				_members.InstanceFields.SetValue("itemTitleSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/field[@name='itemTitleStyle']"
		[Register ("itemTitleStyle")]
		public global::Android.Graphics.Typeface ItemTitleStyle {
			// Typeface for the title. The local reference is transferred on read.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceFields.GetObjectValue ("itemTitleStyle.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Typeface store, with the same steps as the other style setters.
			set {
				// Temporary local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Released in finally.
				try {
					// Descriptor names the Typeface type.
					_members.InstanceFields.SetValue("itemTitleStyle.Landroid/graphics/Typeface;", this, new JniObjectReference (native_value));
				} finally {
					// Temporary reference released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Caches the delegate that Java uses to call a managed override of setBadge. It stays null
		/// until the handler method below runs for the first time.
		/// </summary>
		static System.Delegate cb_setBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetBadge. The runtime finds it by that name when it
		/// registers native methods for a managed subclass that overrides SetBadge, which is why
		/// nothing in this file calls it directly.
		/// </summary>
		static System.Delegate GetSetBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_Handler ()
		{
			// Lazy creation: the delegate is built once and then reused for every later
			// registration.
			if (cb_setBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_ == null)
				cb_setBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_);
			// Returns the cached delegate whose signature matches the JNI method (pointer,
			// pointer, object) returning void.
			return cb_setBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_;
		}

		/// <summary>
		/// Entry point when Java calls setBadge on an object whose managed class overrides
		/// SetBadge. It maps the raw JNI pointers back to managed objects and then calls the
		/// virtual method.
		/// </summary>
		static void n_SetBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_badge)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame and is freed by
			// the JVM when the call returns. The `!` marks that a managed peer is expected to
			// exist for the Java `this`.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The badge reference is also borrowed from the call frame, so it is not taken over. A
			// Java null arrives as a zero pointer.
			var badge = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBadge> (native_badge, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override runs here. Calling the base SetBadge from
			// that override goes back to Java.
			__this.SetBadge (badge);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setBadge' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.content.widgets.layout.ContentWidgetBadge']]"
		[Register ("setBadge", "(Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBadge;)V", "GetSetBadge_Lcom_telvilin_sdk_content_widgets_layout_ContentWidgetBadge_Handler")]
		public virtual unsafe void SetBadge (global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBadge? badge)
		{
			// The key into the method ID cache: the name plus the JNI descriptor of one
			// ContentWidgetBadge parameter returning void.
			const string __id = "setBadge.(Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBadge;)V";

			// A null badge becomes IntPtr.Zero, which JNI passes as Java null. Otherwise the
			// badge's existing handle is borrowed and no new reference is created.
			IntPtr native_badge = badge == null ? IntPtr.Zero : badge.Handle;
			// JNI takes its arguments as an array of jvalue. One slot is enough, and stackalloc
			// keeps it off the managed heap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Puts the handle into slot 0 as an object reference.
			__args [0] = new JniArgumentValue (native_badge);
			// Virtual dispatch on the Java side, so a Java subclass's setBadge runs if one exists.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only the raw handle went into the argument array, so without this the badge wrapper
			// could be collected and its reference released while the Java call is still running.
			GC.KeepAlive (badge);
		}

		/// <summary>
		/// Delegate cache for managed overrides of setItemAction, created on first use.
		/// </summary>
		static System.Delegate cb_setItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute of SetItemAction when a managed subclass
		/// overrides it.
		/// </summary>
		static System.Delegate GetSetItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_Handler ()
		{
			// Builds the delegate once and reuses it afterwards.
			if (cb_setItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_ == null)
				cb_setItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_);
			// Returns the delegate matching the JNI shape (pointer, pointer, object) returning
			// void.
			return cb_setItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_;
		}

		/// <summary>
		/// Called from Java when setItemAction reaches a managed override. The button arrives as a
		/// raw reference.
		/// </summary>
		static void n_SetItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemImageButton)
		{
			// Borrowed reference to the Java `this`. DoNotTransfer leaves it owned by the call
			// frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The button reference is borrowed as well. A Java null produces a null managed
			// argument.
			var itemImageButton = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Action.ImageButtonCustomAction> (native_itemImageButton, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual SetItemAction, so a managed override receives the call.
			__this.SetItemAction (itemImageButton);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemAction' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.content.widgets.action.ImageButtonCustomAction']]"
		[Register ("setItemAction", "(Lcom/telvilin/sdk/content/widgets/action/ImageButtonCustomAction;)V", "GetSetItemAction_Lcom_telvilin_sdk_content_widgets_action_ImageButtonCustomAction_Handler")]
		public virtual unsafe void SetItemAction (global::Com.Telvilin.Sdk.Content.Widgets.Action.ImageButtonCustomAction? itemImageButton)
		{
			// Cache key: the name plus the descriptor of one ImageButtonCustomAction argument
			// returning void.
			const string __id = "setItemAction.(Lcom/telvilin/sdk/content/widgets/action/ImageButtonCustomAction;)V";

			// Null maps to a zero handle, which is Java null. A non-null button lends its existing
			// handle.
			IntPtr native_itemImageButton = itemImageButton == null ? IntPtr.Zero : itemImageButton.Handle;
			// A single jvalue slot on the stack for the one argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Fills slot 0 with the button reference.
			__args [0] = new JniArgumentValue (native_itemImageButton);
			// Calls the Java method virtually, so Java overrides of setItemAction take effect.
			// This is the route to use instead of writing ItemActionButton directly when that Java
			// logic should run.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the button wrapper reachable until after the Java call, because only its raw
			// handle was passed.
			GC.KeepAlive (itemImageButton);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemDiscountLabelMargins, null until first requested.
		/// </summary>
		static System.Delegate cb_setItemDiscountLabelMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on SetItemDiscountLabelMargins.
		/// </summary>
		static System.Delegate GetSetItemDiscountLabelMargins_IIIIHandler ()
		{
			// Lazy creation of the delegate with the (pointer, pointer, int, int, int, int)
			// returning void shape.
			if (cb_setItemDiscountLabelMargins_IIII == null)
				cb_setItemDiscountLabelMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemDiscountLabelMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemDiscountLabelMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setItemDiscountLabelMargins. The four ints arrive by value, so
		/// there are no references to map except `this`.
		/// </summary>
		static void n_SetItemDiscountLabelMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Borrowed reference to the Java `this`, mapped to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the ints in the order Java sent them into the virtual method, so an override
			// receives them unchanged.
			__this.SetItemDiscountLabelMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemDiscountLabelMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemDiscountLabelMargins", "(IIII)V", "GetSetItemDiscountLabelMargins_IIIIHandler")]
		public virtual unsafe void SetItemDiscountLabelMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// "(IIII)V" means four Java ints and a void return. It must match the Java method's
			// parameter list exactly for the method ID lookup to succeed.
			const string __id = "setItemDiscountLabelMargins.(IIII)V";
			// Four jvalue slots, one per margin, allocated on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The order is left, right, top, bottom, which differs from the common left, top,
			// right, bottom order. For example, (8, 4, 2, 0) sends left 8, right 4, top 2 and
			// bottom 0.
			__args [0] = new JniArgumentValue (marginLeft);
			// Slot 1 carries the right margin.
			__args [1] = new JniArgumentValue (marginRight);
			// Slot 2 carries the top margin.
			__args [2] = new JniArgumentValue (marginTop);
			// Slot 3 carries the bottom margin.
			__args [3] = new JniArgumentValue (marginBottom);
			// A single virtual Java call for all four values. Primitive arguments need no
			// GC.KeepAlive, unlike the object-taking setters above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemIdentifierMargins.
		/// </summary>
		static System.Delegate cb_setItemIdentifierMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetItemIdentifierMargins.
		/// </summary>
		static System.Delegate GetSetItemIdentifierMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemIdentifierMargins_IIII == null)
				cb_setItemIdentifierMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemIdentifierMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemIdentifierMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setItemIdentifierMargins, taking four ints.
		/// </summary>
		static void n_SetItemIdentifierMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed Java `this` to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the four values in their original order to the virtual method.
			__this.SetItemIdentifierMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemIdentifierMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemIdentifierMargins", "(IIII)V", "GetSetItemIdentifierMargins_IIIIHandler")]
		public virtual unsafe void SetItemIdentifierMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Same four-int, void descriptor as the other margin methods.
			const string __id = "setItemIdentifierMargins.(IIII)V";
			// Four stack slots for the arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Left first. (0, 0, 6, 6) would give left 0, right 0, top 6 and bottom 6.
			__args [0] = new JniArgumentValue (marginLeft);
			// Right second.
			__args [1] = new JniArgumentValue (marginRight);
			// Top third.
			__args [2] = new JniArgumentValue (marginTop);
			// Bottom fourth.
			__args [3] = new JniArgumentValue (marginBottom);
			// Virtual Java call. Unlike setting the four ItemIdentifierMargin* properties one by
			// one, this runs any Java override of setItemIdentifierMargins.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemLabelMargins.
		/// </summary>
		static System.Delegate cb_setItemLabelMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on SetItemLabelMargins.
		/// </summary>
		static System.Delegate GetSetItemLabelMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemLabelMargins_IIII == null)
				cb_setItemLabelMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemLabelMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemLabelMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setItemLabelMargins.
		/// </summary>
		static void n_SetItemLabelMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed `this` reference to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards left, right, top and bottom unchanged.
			__this.SetItemLabelMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemLabelMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemLabelMargins", "(IIII)V", "GetSetItemLabelMargins_IIIIHandler")]
		public virtual unsafe void SetItemLabelMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Four-int, void descriptor for the method ID cache.
			const string __id = "setItemLabelMargins.(IIII)V";
			// Four stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Slot 0 is left.
			__args [0] = new JniArgumentValue (marginLeft);
			// Slot 1 is right.
			__args [1] = new JniArgumentValue (marginRight);
			// Slot 2 is top.
			__args [2] = new JniArgumentValue (marginTop);
			// Slot 3 is bottom.
			__args [3] = new JniArgumentValue (marginBottom);
			// A single virtual Java call sets all four label margins.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemLoyaltyPointsLabelMargins, which is distinct from
		/// setItemLoyaltyPointsMargins below.
		/// </summary>
		static System.Delegate cb_setItemLoyaltyPointsLabelMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetItemLoyaltyPointsLabelMargins.
		/// </summary>
		static System.Delegate GetSetItemLoyaltyPointsLabelMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemLoyaltyPointsLabelMargins_IIII == null)
				cb_setItemLoyaltyPointsLabelMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemLoyaltyPointsLabelMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemLoyaltyPointsLabelMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for the loyalty points label margins.
		/// </summary>
		static void n_SetItemLoyaltyPointsLabelMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed `this` reference to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the four ints unchanged.
			__this.SetItemLoyaltyPointsLabelMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemLoyaltyPointsLabelMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemLoyaltyPointsLabelMargins", "(IIII)V", "GetSetItemLoyaltyPointsLabelMargins_IIIIHandler")]
		public virtual unsafe void SetItemLoyaltyPointsLabelMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Four-int, void descriptor.
			const string __id = "setItemLoyaltyPointsLabelMargins.(IIII)V";
			// Four stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Left in slot 0.
			__args [0] = new JniArgumentValue (marginLeft);
			// Right in slot 1.
			__args [1] = new JniArgumentValue (marginRight);
			// Top in slot 2.
			__args [2] = new JniArgumentValue (marginTop);
			// Bottom in slot 3.
			__args [3] = new JniArgumentValue (marginBottom);
			// Virtual Java call for the label margins only. The value margins are set by
			// SetItemLoyaltyPointsMargins.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemLoyaltyPointsMargins.
		/// </summary>
		static System.Delegate cb_setItemLoyaltyPointsMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetItemLoyaltyPointsMargins.
		/// </summary>
		static System.Delegate GetSetItemLoyaltyPointsMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemLoyaltyPointsMargins_IIII == null)
				cb_setItemLoyaltyPointsMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemLoyaltyPointsMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemLoyaltyPointsMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for the loyalty points value margins.
		/// </summary>
		static void n_SetItemLoyaltyPointsMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed `this` reference to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the four ints unchanged.
			__this.SetItemLoyaltyPointsMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemLoyaltyPointsMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemLoyaltyPointsMargins", "(IIII)V", "GetSetItemLoyaltyPointsMargins_IIIIHandler")]
		public virtual unsafe void SetItemLoyaltyPointsMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Four-int, void descriptor.
			const string __id = "setItemLoyaltyPointsMargins.(IIII)V";
			// Four stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Left in slot 0.
			__args [0] = new JniArgumentValue (marginLeft);
			// Right in slot 1.
			__args [1] = new JniArgumentValue (marginRight);
			// Top in slot 2.
			__args [2] = new JniArgumentValue (marginTop);
			// Bottom in slot 3.
			__args [3] = new JniArgumentValue (marginBottom);
			// Virtual Java call for the value margins, separate from the label margins above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemPriceMargins.
		/// </summary>
		static System.Delegate cb_setItemPriceMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetItemPriceMargins.
		/// </summary>
		static System.Delegate GetSetItemPriceMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemPriceMargins_IIII == null)
				cb_setItemPriceMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemPriceMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemPriceMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setItemPriceMargins.
		/// </summary>
		static void n_SetItemPriceMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed `this` reference to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the four ints unchanged.
			__this.SetItemPriceMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemPriceMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemPriceMargins", "(IIII)V", "GetSetItemPriceMargins_IIIIHandler")]
		public virtual unsafe void SetItemPriceMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Four-int, void descriptor.
			const string __id = "setItemPriceMargins.(IIII)V";
			// Four stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Left in slot 0. For example, (10, 10, 0, 4) sets left 10, right 10, top 0 and bottom
			// 4.
			__args [0] = new JniArgumentValue (marginLeft);
			// Right in slot 1.
			__args [1] = new JniArgumentValue (marginRight);
			// Top in slot 2.
			__args [2] = new JniArgumentValue (marginTop);
			// Bottom in slot 3.
			__args [3] = new JniArgumentValue (marginBottom);
			// Virtual Java call for the price margins.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemSalePriceMargins.
		/// </summary>
		static System.Delegate cb_setItemSalePriceMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetItemSalePriceMargins.
		/// </summary>
		static System.Delegate GetSetItemSalePriceMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemSalePriceMargins_IIII == null)
				cb_setItemSalePriceMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemSalePriceMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemSalePriceMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setItemSalePriceMargins.
		/// </summary>
		static void n_SetItemSalePriceMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed `this` reference to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the four ints unchanged.
			__this.SetItemSalePriceMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemSalePriceMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemSalePriceMargins", "(IIII)V", "GetSetItemSalePriceMargins_IIIIHandler")]
		public virtual unsafe void SetItemSalePriceMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Four-int, void descriptor.
			const string __id = "setItemSalePriceMargins.(IIII)V";
			// Four stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Left in slot 0.
			__args [0] = new JniArgumentValue (marginLeft);
			// Right in slot 1.
			__args [1] = new JniArgumentValue (marginRight);
			// Top in slot 2.
			__args [2] = new JniArgumentValue (marginTop);
			// Bottom in slot 3.
			__args [3] = new JniArgumentValue (marginBottom);
			// Virtual Java call for the sale price margins.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemSubTitleMargins.
		/// </summary>
		static System.Delegate cb_setItemSubTitleMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetItemSubTitleMargins.
		/// </summary>
		static System.Delegate GetSetItemSubTitleMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemSubTitleMargins_IIII == null)
				cb_setItemSubTitleMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemSubTitleMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemSubTitleMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setItemSubTitleMargins.
		/// </summary>
		static void n_SetItemSubTitleMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed `this` reference to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the four ints unchanged.
			__this.SetItemSubTitleMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemSubTitleMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemSubTitleMargins", "(IIII)V", "GetSetItemSubTitleMargins_IIIIHandler")]
		public virtual unsafe void SetItemSubTitleMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Four-int, void descriptor.
			const string __id = "setItemSubTitleMargins.(IIII)V";
			// Four stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Left in slot 0.
			__args [0] = new JniArgumentValue (marginLeft);
			// Right in slot 1.
			__args [1] = new JniArgumentValue (marginRight);
			// Top in slot 2.
			__args [2] = new JniArgumentValue (marginTop);
			// Bottom in slot 3.
			__args [3] = new JniArgumentValue (marginBottom);
			// Virtual Java call for the subtitle margins.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for overrides of setItemTitleMargins.
		/// </summary>
		static System.Delegate cb_setItemTitleMargins_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on SetItemTitleMargins.
		/// </summary>
		static System.Delegate GetSetItemTitleMargins_IIIIHandler ()
		{
			// Created once on the first request.
			if (cb_setItemTitleMargins_IIII == null)
				cb_setItemTitleMargins_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetItemTitleMargins_IIII);
			// Returns the cached delegate.
			return cb_setItemTitleMargins_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setItemTitleMargins.
		/// </summary>
		static void n_SetItemTitleMargins_IIII (IntPtr jnienv, IntPtr native__this, int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Maps the borrowed `this` reference to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBasicProductItemLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the four ints unchanged.
			__this.SetItemTitleMargins (marginLeft, marginRight, marginTop, marginBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='ContentWidgetBasicProductItemLayout']/method[@name='setItemTitleMargins' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setItemTitleMargins", "(IIII)V", "GetSetItemTitleMargins_IIIIHandler")]
		public virtual unsafe void SetItemTitleMargins (int marginLeft, int marginRight, int marginTop, int marginBottom)
		{
			// Four-int, void descriptor.
			const string __id = "setItemTitleMargins.(IIII)V";
			// Four stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Left in slot 0. For example, SetItemTitleMargins(8, 4, 2, 0) puts 8 here, 4 in slot
			// 1, 2 in slot 2 and 0 in slot 3.
			__args [0] = new JniArgumentValue (marginLeft);
			// Right in slot 1.
			__args [1] = new JniArgumentValue (marginRight);
			// Top in slot 2.
			__args [2] = new JniArgumentValue (marginTop);
			// Bottom in slot 3.
			__args [3] = new JniArgumentValue (marginBottom);
			// Virtual Java call for the title margins. Any Java override of setItemTitleMargins
			// runs, which writing the four ItemTitleMargin* properties one by one would not
			// trigger.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
