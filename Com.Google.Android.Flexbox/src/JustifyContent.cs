using System;
using Android.Runtime;

namespace Com.Google.Android.Flexbox {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='JustifyContent']"
	// The values of the int property FlexContainer.JustifyContent.
	[Register ("com/google/android/flexbox/JustifyContent", DoNotGenerateAcw=true)]
	public abstract class JustifyContent : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='JustifyContent']/field[@name='FLEX_START']"
		[Register ("FLEX_START")]
		public const int FlexStart = (int) 0;

		internal JustifyContent () {}
	}
}
