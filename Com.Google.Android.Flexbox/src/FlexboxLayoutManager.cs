using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Flexbox {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']"
	// No Java runs here: the manager keeps its settings, and lines wrap (FlexWrap.WRAP, its default),
	// so a horizontal main axis scrolls vertically and a vertical one horizontally.
	[global::Android.Runtime.Register ("com/google/android/flexbox/FlexboxLayoutManager", DoNotGenerateAcw=true)]
	public partial class FlexboxLayoutManager : global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/flexbox/FlexboxLayoutManager", typeof (FlexboxLayoutManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FlexboxLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/constructor[@name='FlexboxLayoutManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FlexboxLayoutManager (global::Android.Content.Context p0) {}

		public virtual unsafe int FlexDirection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/method[@name='getFlexDirection' and count(parameter)=0]"
			[Register ("getFlexDirection", "()I", "GetGetFlexDirectionHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/method[@name='setFlexDirection' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFlexDirection", "(I)V", "GetSetFlexDirection_IHandler")]
			set;
		}

		public virtual unsafe int JustifyContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/method[@name='getJustifyContent' and count(parameter)=0]"
			[Register ("getJustifyContent", "()I", "GetGetJustifyContentHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/method[@name='setJustifyContent' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setJustifyContent", "(I)V", "GetSetJustifyContent_IHandler")]
			set;
		}

		bool IsMainAxisDirectionHorizontal => FlexDirection == global::Com.Google.Android.Flexbox.FlexDirection.Row || FlexDirection == global::Com.Google.Android.Flexbox.FlexDirection.RowReverse;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/method[@name='generateDefaultLayoutParams' and count(parameter)=0]"
		[Register ("generateDefaultLayoutParams", "()Landroidx/recyclerview/widget/RecyclerView$LayoutParams;", "GetGenerateDefaultLayoutParamsHandler")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutParams GenerateDefaultLayoutParams ()
		{
			return new global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutParams (global::Android.Views.ViewGroup.LayoutParams.WrapContent, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/method[@name='canScrollHorizontally' and count(parameter)=0]"
		[Register ("canScrollHorizontally", "()Z", "GetCanScrollHorizontallyHandler")]
		public override unsafe bool CanScrollHorizontally ()
		{
			return !IsMainAxisDirectionHorizontal;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexboxLayoutManager']/method[@name='canScrollVertically' and count(parameter)=0]"
		[Register ("canScrollVertically", "()Z", "GetCanScrollVerticallyHandler")]
		public override unsafe bool CanScrollVertically ()
		{
			return IsMainAxisDirectionHorizontal;
		}
	}
}
