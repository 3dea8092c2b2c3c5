using System;
using Android.Runtime;

namespace Com.Google.Android.Flexbox {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexDirection']"
	// The values of the int property FlexContainer.FlexDirection.
	[Register ("com/google/android/flexbox/FlexDirection", DoNotGenerateAcw=true)]
	public abstract class FlexDirection : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexDirection']/field[@name='ROW']"
		[Register ("ROW")]
		public const int Row = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexDirection']/field[@name='ROW_REVERSE']"
		[Register ("ROW_REVERSE")]
		public const int RowReverse = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexDirection']/field[@name='COLUMN']"
		[Register ("COLUMN")]
		public const int Column = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.flexbox']/interface[@name='FlexDirection']/field[@name='COLUMN_REVERSE']"
		[Register ("COLUMN_REVERSE")]
		public const int ColumnReverse = (int) 3;

		internal FlexDirection () {}
	}
}
