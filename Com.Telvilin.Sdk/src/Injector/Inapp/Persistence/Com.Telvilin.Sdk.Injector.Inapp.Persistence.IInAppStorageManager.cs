/*
 * Binds the Java IInAppStorageManager interface, which stores in-app definitions, their triggers,
 * chosen variants and display records, and filters definitions. Java List parameters and results
 * surface as IList of InAppDefinition, InAppTrigger or string, converted across the JNI boundary.
 * Methods taking a single InAppDefinition require a non-null argument, while list and string
 * parameters are nullable. The two Is... checks return a nullable boxed Java Boolean, so callers
 * must handle null as well as true and false.
 */
using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence {

	/// <java-name>
	/// com/telvilin/sdk/injector/inapp/persistence/IInAppStorageManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/IInAppStorageManager", "", "Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker")]
	public partial interface IInAppStorageManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Receives a list of InAppDefinition rather than identifiers, unlike
		/// DeleteDefinitionAndTriggers, which takes one string.
		/// </summary>
		[global::Android.Runtime.Register ("clearDefinitionsFromUnavailableCampaigns", "(Ljava/util/List;)V", "GetClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		void ClearDefinitionsFromUnavailableCampaigns (System.Collections.Generic.IList<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0);

		/// <summary>
		/// Takes no arguments and returns nothing, so the caller gets no count of removed entries.
		/// </summary>
		[global::Android.Runtime.Register ("clearExpiredDefinitionsAndVariantsFromCache", "()V", "GetClearExpiredDefinitionsAndVariantsFromCacheHandler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		void ClearExpiredDefinitionsAndVariantsFromCache ();

		/// <summary>
		/// Singular, string-keyed removal; SaveInAppDefinitionAndTriggers is the write method that
		/// takes a full InAppDefinition instead.
		/// </summary>
		[global::Android.Runtime.Register ("deleteDefinitionAndTriggers", "(Ljava/lang/String;)V", "GetDeleteDefinitionAndTriggers_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		void DeleteDefinitionAndTriggers (string? p0);

		/// <summary>
		/// Returns a java.util.List per its JNI signature, so callers use the returned list, which
		/// may be null, as the filtered result.
		/// </summary>
		[global::Android.Runtime.Register ("filterCappingForLifetime", "(Ljava/util/List;)Ljava/util/List;", "GetFilterCappingForLifetime_Ljava_util_List_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		global::System.Collections.Generic.IList<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? FilterCappingForLifetime (System.Collections.Generic.IList<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0);

		/// <summary>
		/// Paired with SaveVariant: both are keyed by a string, and the result here is nullable.
		/// </summary>
		[global::Android.Runtime.Register ("getChosenVariantIdForCampaign", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetChosenVariantIdForCampaign_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		string? GetChosenVariantIdForCampaign (string? p0);

		/// <summary>
		/// Maps a list of strings to a list of InAppDefinition; both lists are nullable on the C#
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("getDefinitionsByCampaignHash", "(Ljava/util/List;)Ljava/util/List;", "GetGetDefinitionsByCampaignHash_Ljava_util_List_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		global::System.Collections.Generic.IList<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? GetDefinitionsByCampaignHash (System.Collections.Generic.IList<string>? p0);

		/// <summary>
		/// The result is java.lang.Boolean, not a primitive, so a null result is possible in
		/// addition to true and false.
		/// </summary>
		[global::Android.Runtime.Register ("isCappingPassed", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;", "GetIsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		global::Java.Lang.Boolean? IsCappingPassed (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition p0);

		/// <summary>
		/// Same shape as IsCappingPassed: a non-null InAppDefinition in, a nullable boxed Boolean
		/// out.
		/// </summary>
		[global::Android.Runtime.Register ("isTimeConditionsPassed", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;", "GetIsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		global::Java.Lang.Boolean? IsTimeConditionsPassed (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition p0);

		[global::Android.Runtime.Register ("saveInAppDefinitionAndTriggers", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)V", "GetSaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		void SaveInAppDefinitionAndTriggers (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition p0);

		/// <summary>
		/// List form of SaveInAppDefinitionAndTriggers; the list itself is nullable.
		/// </summary>
		[global::Android.Runtime.Register ("saveInAppDefinitionsAndTriggers", "(Ljava/util/List;)V", "GetSaveInAppDefinitionsAndTriggers_Ljava_util_List_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		void SaveInAppDefinitionsAndTriggers (System.Collections.Generic.IList<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0);

		/// <summary>
		/// Takes one nullable string and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("saveInAppDisplayed", "(Ljava/lang/String;)V", "GetSaveInAppDisplayed_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		void SaveInAppDisplayed (string? p0);

		/// <summary>
		/// Two string parameters whose order is set by the JNI signature;
		/// GetChosenVariantIdForCampaign reads back using a single string.
		/// </summary>
		[global::Android.Runtime.Register ("saveVariant", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveVariant_Ljava_lang_String_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		void SaveVariant (string? p0, string? p1);

		/// <summary>
		/// Looks up by a single string and returns a nullable list of InAppTrigger from the
		/// Storage.EventTrigger namespace.
		/// </summary>
		[global::Android.Runtime.Register ("searchForTrigger", "(Ljava/lang/String;)Ljava/util/List;", "GetSearchForTrigger_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManagerInvoker, TelvilinAndroidLibraryBindings")]
		global::System.Collections.Generic.IList<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger>? SearchForTrigger (string? p0);

	}
}
