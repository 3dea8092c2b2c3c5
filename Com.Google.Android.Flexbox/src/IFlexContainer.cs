/*
 * Exposes the Java interface com/google/android/flexbox/FlexContainer to C#, so managed code can
 * read and set a container's layout settings, query its items, lines and padding, and add or
 * remove views through one contract. Each member carries a Register attribute with three parts:
 * the Java method name, its JNI signature, and the name of a handler on IFlexContainerInvoker that
 * the runtime looks up when Java calls into a managed implementation. Because the interface
 * extends IJavaObject and IJavaPeerable, every implementer is tied to a Java object, and
 * IDisposable lets that peer reference be released.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using System.Runtime;
using System.Collections;

namespace Com.Google.Android.Flexbox {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']"
	[Register ("com/google/android/flexbox/FlexContainer", "", "Com.Google.Android.Flexbox.IFlexContainerInvoker")]
	public interface IFlexContainer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {

		/// <summary>
		/// The getter is registered as "()I", meaning no arguments and a Java int result, and the
		/// setter as "(I)V", one int argument and no result; nothing on this side limits which int
		/// values may be passed.
		/// </summary>
		int AlignContent { [Register ("getAlignContent", "()I", "GetGetAlignContentHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get; [Register ("setAlignContent", "(I)V", "GetSetAlignContent_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] set; }

		/// <summary>
		/// Each accessor maps to its own Java method, and the text before the colon in the third
		/// Register argument must spell a static method on IFlexContainerInvoker exactly, because
		/// it is resolved by name at run time and a mismatch only fails when that handler is first
		/// needed.
		/// </summary>
		int AlignItems { [Register ("getAlignItems", "()I", "GetGetAlignItemsHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get; [Register ("setAlignItems", "(I)V", "GetSetAlignItems_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] set; }

		/// <summary>
		/// The direction is a bare int code, and no constants for it are declared in this
		/// interface, so callers must use values defined elsewhere.
		/// </summary>
		int FlexDirection { [Register ("getFlexDirection", "()I", "GetGetFlexDirectionHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get; [Register ("setFlexDirection", "(I)V", "GetSetFlexDirection_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] set; }

		/// <summary>
		/// Only a getter is declared, so C# callers cannot assign the count; each implementer
		/// supplies it from its own state.
		/// </summary>
		int FlexItemCount {
			// A getter-only property still needs a Register on the get accessor alone, since the
			// attribute binds the accessor method, not the property.
			[Register ("getFlexItemCount", "()I", "GetGetFlexItemCountHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// The descriptor returns a raw java.util.List because Java generics are erased, so the
		/// FlexLine element type is asserted only on the managed side; for example, a Java list
		/// holding some other type would still match this signature and would only fail when an
		/// element is read as FlexLine.
		/// </summary>
		global::System.Collections.Generic.IList<FlexLine> FlexLines { [Register ("getFlexLines", "()Ljava/util/List;", "GetGetFlexLinesHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get; [Register ("setFlexLines", "(Ljava/util/List;)V", "GetSetFlexLines_Ljava_util_List_Handler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] set; }

		/// <summary>
		/// Uses the same "()Ljava/util/List;" descriptor as FlexLines but under a different Java
		/// method and with no setter, so the two properties are separate calls and may return
		/// different lists.
		/// </summary>
		global::System.Collections.Generic.IList<FlexLine> FlexLinesInternal {
			[Register ("getFlexLinesInternal", "()Ljava/util/List;", "GetGetFlexLinesInternalHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// The "_I" in the setter handler name encodes the int parameter, which keeps handler names
		/// distinct when a Java name is overloaded with other argument types, as the two AddView
		/// handlers below show.
		/// </summary>
		int FlexWrap { [Register ("getFlexWrap", "()I", "GetGetFlexWrapHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get; [Register ("setFlexWrap", "(I)V", "GetSetFlexWrap_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] set; }

		/// <summary>
		/// "Z" is the JNI code for a Java boolean, which maps to C# bool; the Java name already
		/// starts with "is", so the property keeps that prefix instead of gaining "Get".
		/// </summary>
		bool IsMainAxisDirectionHorizontal {
			[Register ("isMainAxisDirectionHorizontal", "()Z", "GetIsMainAxisDirectionHorizontalHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// Another int-coded setting with a paired getter and setter, following the same "()I" and
		/// "(I)V" pattern as the other layout modes.
		/// </summary>
		int JustifyContent { [Register ("getJustifyContent", "()I", "GetGetJustifyContentHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get; [Register ("setJustifyContent", "(I)V", "GetSetJustifyContent_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] set; }

		/// <summary>
		/// Read-only int; since it can only be read here, any value it reports comes from the
		/// implementer rather than from managed assignment.
		/// </summary>
		int LargestMainSize {
			[Register ("getLargestMainSize", "()I", "GetGetLargestMainSizeHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// Both directions are plain ints, so a caller reading MaxLine gets back whatever the
		/// implementer stores, with no conversion or clamping in this declaration.
		/// </summary>
		int MaxLine { [Register ("getMaxLine", "()I", "GetGetMaxLineHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get; [Register ("setMaxLine", "(I)V", "GetSetMaxLine_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] set; }

		/// <summary>
		/// The six padding properties are separate getters, each registered to its own Java method,
		/// so reading all four sides costs four distinct calls rather than one.
		/// </summary>
		int PaddingBottom {
			// No setter is declared for any padding side, so padding cannot be changed through
			// this interface.
			[Register ("getPaddingBottom", "()I", "GetGetPaddingBottomHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// PaddingEnd is read through its own Java method instead of being derived from PaddingLeft
		/// or PaddingRight, so callers must choose which pair of sides they need.
		/// </summary>
		int PaddingEnd {
			[Register ("getPaddingEnd", "()I", "GetGetPaddingEndHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// Left and right padding sit beside start and end padding as independent values, and
		/// nothing in this interface states how the two pairs relate.
		/// </summary>
		int PaddingLeft {
			[Register ("getPaddingLeft", "()I", "GetGetPaddingLeftHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// Like the other sides, the right padding is an int returned through a "()I" getter.
		/// </summary>
		int PaddingRight {
			[Register ("getPaddingRight", "()I", "GetGetPaddingRightHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// PaddingStart pairs with PaddingEnd as the second way of naming the horizontal sides,
		/// read independently of PaddingLeft.
		/// </summary>
		int PaddingStart {
			[Register ("getPaddingStart", "()I", "GetGetPaddingStartHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// The top padding completes the set of vertical sides with PaddingBottom, again with no
		/// setter.
		/// </summary>
		int PaddingTop {
			[Register ("getPaddingTop", "()I", "GetGetPaddingTopHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		/// <summary>
		/// Read-only int reported by the implementer; whether it already includes padding is not
		/// fixed by this declaration, so callers combining it with the padding getters should check
		/// the implementer first.
		/// </summary>
		int SumOfCrossSize {
			[Register ("getSumOfCrossSize", "()I", "GetGetSumOfCrossSizeHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='addView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("addView", "(Landroid/view/View;)V", "GetAddView_Landroid_view_View_Handler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		void AddView (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='addView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("addView", "(Landroid/view/View;I)V", "GetAddView_Landroid_view_View_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		void AddView (global::Android.Views.View p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='getChildHeightMeasureSpec' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getChildHeightMeasureSpec", "(III)I", "GetGetChildHeightMeasureSpec_IIIHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		int GetChildHeightMeasureSpec (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='getChildWidthMeasureSpec' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getChildWidthMeasureSpec", "(III)I", "GetGetChildWidthMeasureSpec_IIIHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		int GetChildWidthMeasureSpec (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='getDecorationLengthCrossAxis' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getDecorationLengthCrossAxis", "(Landroid/view/View;)I", "GetGetDecorationLengthCrossAxis_Landroid_view_View_Handler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		int GetDecorationLengthCrossAxis (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='getDecorationLengthMainAxis' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getDecorationLengthMainAxis", "(Landroid/view/View;II)I", "GetGetDecorationLengthMainAxis_Landroid_view_View_IIHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		int GetDecorationLengthMainAxis (global::Android.Views.View p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='getFlexItemAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFlexItemAt", "(I)Landroid/view/View;", "GetGetFlexItemAt_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		global::Android.Views.View GetFlexItemAt (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='getReorderedFlexItemAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getReorderedFlexItemAt", "(I)Landroid/view/View;", "GetGetReorderedFlexItemAt_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		global::Android.Views.View GetReorderedFlexItemAt (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='onNewFlexItemAdded' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.google.android.flexbox.FlexLine']]"
		[Register ("onNewFlexItemAdded", "(Landroid/view/View;IILcom/google/android/flexbox/FlexLine;)V", "GetOnNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_Handler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		void OnNewFlexItemAdded (global::Android.Views.View p0, int p1, int p2, FlexLine p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='onNewFlexLineAdded' and count(parameter)=1 and parameter[1][@type='com.google.android.flexbox.FlexLine']]"
		[Register ("onNewFlexLineAdded", "(Lcom/google/android/flexbox/FlexLine;)V", "GetOnNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_Handler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		void OnNewFlexLineAdded (FlexLine p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='removeAllViews' and count(parameter)=0]"
		[Register ("removeAllViews", "()V", "GetRemoveAllViewsHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		void RemoveAllViews ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='removeViewAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeViewAt", "(I)V", "GetRemoveViewAt_IHandler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		void RemoveViewAt (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexContainer']/method[@name='updateViewCache' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View']]"
		[Register ("updateViewCache", "(ILandroid/view/View;)V", "GetUpdateViewCache_ILandroid_view_View_Handler:Com.Google.Android.Flexbox.IFlexContainerInvoker, FlexboxLayoutBindingsAndroid")]
		void UpdateViewCache (int p0, global::Android.Views.View p1);

	}
}
