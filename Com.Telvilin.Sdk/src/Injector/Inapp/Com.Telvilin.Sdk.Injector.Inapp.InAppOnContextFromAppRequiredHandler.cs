/*
 * Delegate that takes an InAppMessageData and returns a nullable map from string keys to Java
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp {
	public delegate global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? InAppOnContextFromAppRequiredHandler (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p0);
}
