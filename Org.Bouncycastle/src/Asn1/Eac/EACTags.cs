using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.Eac {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/eac/EACTags", DoNotGenerateAcw=true)]
	public partial class EACTags : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='ADDRESS']"
		[Register ("ADDRESS")]
		public const int Address = (int) 24386;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='ANSWER_TO_RESET']"
		[Register ("ANSWER_TO_RESET")]
		public const int AnswerToReset = (int) 24401;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_EFFECTIVE_DATE']"
		[Register ("APPLICATION_EFFECTIVE_DATE")]
		public const int ApplicationEffectiveDate = (int) 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_EXPIRATION_DATE']"
		[Register ("APPLICATION_EXPIRATION_DATE")]
		public const int ApplicationExpirationDate = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_IDENTIFIER']"
		[Register ("APPLICATION_IDENTIFIER")]
		public const int ApplicationIdentifier = (int) 79;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_IMAGE']"
		[Register ("APPLICATION_IMAGE")]
		public const int ApplicationImage = (int) 24388;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_IMAGE_TEMPLATE']"
		[Register ("APPLICATION_IMAGE_TEMPLATE")]
		public const int ApplicationImageTemplate = (int) 109;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_LABEL']"
		[Register ("APPLICATION_LABEL")]
		public const int ApplicationLabel = (int) 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_RELATED_DATA']"
		[Register ("APPLICATION_RELATED_DATA")]
		public const int ApplicationRelatedData = (int) 110;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='APPLICATION_TEMPLATE']"
		[Register ("APPLICATION_TEMPLATE")]
		public const int ApplicationTemplate = (int) 97;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='AUTHENTIFICATION_DATA']"
		[Register ("AUTHENTIFICATION_DATA")]
		public const int AuthentificationData = (int) 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='BIOMETRIC_DATA_TEMPLATE']"
		[Register ("BIOMETRIC_DATA_TEMPLATE")]
		public const int BiometricDataTemplate = (int) 32558;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='BIOMETRIC_INFORMATION_GROUP_TEMPLATE']"
		[Register ("BIOMETRIC_INFORMATION_GROUP_TEMPLATE")]
		public const int BiometricInformationGroupTemplate = (int) 32609;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='BIOMETRIC_INFORMATION_TEMPLATE']"
		[Register ("BIOMETRIC_INFORMATION_TEMPLATE")]
		public const int BiometricInformationTemplate = (int) 32608;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_BIOMETRIC_DATA']"
		[Register ("CARDHOLDER_BIOMETRIC_DATA")]
		public const int CardholderBiometricData = (int) 24366;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_CERTIFICATE']"
		[Register ("CARDHOLDER_CERTIFICATE")]
		public const int CardholderCertificate = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_HANDWRITTEN_SIGNATURE']"
		[Register ("CARDHOLDER_HANDWRITTEN_SIGNATURE")]
		public const int CardholderHandwrittenSignature = (int) 24387;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_IMAGE_TEMPLATE']"
		[Register ("CARDHOLDER_IMAGE_TEMPLATE")]
		public const int CardholderImageTemplate = (int) 108;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_NAME']"
		[Register ("CARDHOLDER_NAME")]
		public const int CardholderName = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_NATIONALITY']"
		[Register ("CARDHOLDER_NATIONALITY")]
		public const int CardholderNationality = (int) 24364;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_PORTRAIT_IMAGE']"
		[Register ("CARDHOLDER_PORTRAIT_IMAGE")]
		public const int CardholderPortraitImage = (int) 24384;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_PRIVATE_KEY']"
		[Register ("CARDHOLDER_PRIVATE_KEY")]
		public const int CardholderPrivateKey = (int) 24392;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_PRIVATE_KEY_TEMPLATE']"
		[Register ("CARDHOLDER_PRIVATE_KEY_TEMPLATE")]
		public const int CardholderPrivateKeyTemplate = (int) 32584;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_PUBLIC_KEY']"
		[Register ("CARDHOLDER_PUBLIC_KEY")]
		public const int CardholderPublicKey = (int) 24393;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_PUBLIC_KEY_TEMPLATE']"
		[Register ("CARDHOLDER_PUBLIC_KEY_TEMPLATE")]
		public const int CardholderPublicKeyTemplate = (int) 73;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLDER_RELATIVE_DATA']"
		[Register ("CARDHOLDER_RELATIVE_DATA")]
		public const int CardholderRelativeData = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLER_REQUIREMENTS_EXCLUDED_FEATURES']"
		[Register ("CARDHOLER_REQUIREMENTS_EXCLUDED_FEATURES")]
		public const int CardholerRequirementsExcludedFeatures = (int) 32547;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARDHOLER_REQUIREMENTS_INCLUDED_FEATURES']"
		[Register ("CARDHOLER_REQUIREMENTS_INCLUDED_FEATURES")]
		public const int CardholerRequirementsIncludedFeatures = (int) 32546;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARD_CAPABILITIES']"
		[Register ("CARD_CAPABILITIES")]
		public const int CardCapabilities = (int) 71;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARD_DATA']"
		[Register ("CARD_DATA")]
		public const int CardData = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARD_EFFECTIVE_DATE']"
		[Register ("CARD_EFFECTIVE_DATE")]
		public const int CardEffectiveDate = (int) 24358;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARD_EXPIRATION_DATA']"
		[Register ("CARD_EXPIRATION_DATA")]
		public const int CardExpirationData = (int) 89;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARD_ISSUER_DATA']"
		[Register ("CARD_ISSUER_DATA")]
		public const int CardIssuerData = (int) 69;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARD_SEQUENCE_NUMBER']"
		[Register ("CARD_SEQUENCE_NUMBER")]
		public const int CardSequenceNumber = (int) 24372;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CARD_SERVICE_DATA']"
		[Register ("CARD_SERVICE_DATA")]
		public const int CardServiceData = (int) 67;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CERTIFICATE_BODY']"
		[Register ("CERTIFICATE_BODY")]
		public const int CertificateBody = (int) 78;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CERTIFICATE_CONTENT']"
		[Register ("CERTIFICATE_CONTENT")]
		public const int CertificateContent = (int) 24398;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CERTIFICATE_CONTENT_TEMPLATE']"
		[Register ("CERTIFICATE_CONTENT_TEMPLATE")]
		public const int CertificateContentTemplate = (int) 78;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CERTIFICATE_HOLDER_AUTHORIZATION']"
		[Register ("CERTIFICATE_HOLDER_AUTHORIZATION")]
		public const int CertificateHolderAuthorization = (int) 24396;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CERTIFICATE_HOLDER_AUTHORIZATION_TEMPLATE']"
		[Register ("CERTIFICATE_HOLDER_AUTHORIZATION_TEMPLATE")]
		public const int CertificateHolderAuthorizationTemplate = (int) 76;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CERTIFICATION_AUTHORITY_PUBLIC_KEY']"
		[Register ("CERTIFICATION_AUTHORITY_PUBLIC_KEY")]
		public const int CertificationAuthorityPublicKey = (int) 24394;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='COEXISTANT_TAG_ALLOCATION_AUTHORITY']"
		[Register ("COEXISTANT_TAG_ALLOCATION_AUTHORITY")]
		public const int CoexistantTagAllocationAuthority = (int) 121;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='COMMAND_TO_PERFORM']"
		[Register ("COMMAND_TO_PERFORM")]
		public const int CommandToPerform = (int) 82;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='COMPATIBLE_TAG_ALLOCATION_AUTHORITY']"
		[Register ("COMPATIBLE_TAG_ALLOCATION_AUTHORITY")]
		public const int CompatibleTagAllocationAuthority = (int) 120;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='COUNTRY_CODE']"
		[Register ("COUNTRY_CODE")]
		public const int CountryCode = (int) 24360;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='COUNTRY_CODE_NATIONAL_DATA']"
		[Register ("COUNTRY_CODE_NATIONAL_DATA")]
		public const int CountryCodeNationalData = (int) 65;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CURRENCY_CODE']"
		[Register ("CURRENCY_CODE")]
		public const int CurrencyCode = (int) 24362;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CURRENCY_EXPONENT']"
		[Register ("CURRENCY_EXPONENT")]
		public const int CurrencyExponent = (int) 24374;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='CV_CERTIFICATE']"
		[Register ("CV_CERTIFICATE")]
		public const int CvCertificate = (int) 32545;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DATE_OF_BIRTH']"
		[Register ("DATE_OF_BIRTH")]
		public const int DateOfBirth = (int) 24363;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DEPRECATED']"
		[Register ("DEPRECATED")]
		public const int Deprecated = (int) 24395;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DIGITAL_SIGNATURE']"
		[Register ("DIGITAL_SIGNATURE")]
		public const int DigitalSignature = (int) 24381;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DIGITAL_SIGNATURE_BLOCK']"
		[Register ("DIGITAL_SIGNATURE_BLOCK")]
		public const int DigitalSignatureBlock = (int) 32573;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DISCRETIONARY_DATA']"
		[Register ("DISCRETIONARY_DATA")]
		public const int DiscretionaryData = (int) 83;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DISCRETIONARY_DATA_OBJECTS']"
		[Register ("DISCRETIONARY_DATA_OBJECTS")]
		public const int DiscretionaryDataObjects = (int) 115;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DISPLAY_CONTROL']"
		[Register ("DISPLAY_CONTROL")]
		public const int DisplayControl = (int) 32544;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DISPLAY_IMAGE']"
		[Register ("DISPLAY_IMAGE")]
		public const int DisplayImage = (int) 24389;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DYNAMIC_AUTHENTIFICATION_TEMPLATE']"
		[Register ("DYNAMIC_AUTHENTIFICATION_TEMPLATE")]
		public const int DynamicAuthentificationTemplate = (int) 124;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DYNAMIC_EXTERNAL_AUTHENTIFICATION']"
		[Register ("DYNAMIC_EXTERNAL_AUTHENTIFICATION")]
		public const int DynamicExternalAuthentification = (int) 24379;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DYNAMIC_INTERNAL_AUTHENTIFICATION']"
		[Register ("DYNAMIC_INTERNAL_AUTHENTIFICATION")]
		public const int DynamicInternalAuthentification = (int) 24378;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='DYNAMIC_MUTUAL_AUTHENTIFICATION']"
		[Register ("DYNAMIC_MUTUAL_AUTHENTIFICATION")]
		public const int DynamicMutualAuthentification = (int) 24380;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='ELEMENT_LIST']"
		[Register ("ELEMENT_LIST")]
		public const int ElementList = (int) 24385;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='EXTENDED_HEADER_LIST']"
		[Register ("EXTENDED_HEADER_LIST")]
		public const int ExtendedHeaderList = (int) 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='FCI_TEMPLATE']"
		[Register ("FCI_TEMPLATE")]
		public const int FciTemplate = (int) 111;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='FCP_TEMPLATE']"
		[Register ("FCP_TEMPLATE")]
		public const int FcpTemplate = (int) 98;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='FILE_REFERENCE']"
		[Register ("FILE_REFERENCE")]
		public const int FileReference = (int) 81;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='FMD_TEMPLATE']"
		[Register ("FMD_TEMPLATE")]
		public const int FmdTemplate = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='HEADER_LIST']"
		[Register ("HEADER_LIST")]
		public const int HeaderList = (int) 93;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='HISTORICAL_BYTES']"
		[Register ("HISTORICAL_BYTES")]
		public const int HistoricalBytes = (int) 24402;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='INITIAL_ACCESS_DATA']"
		[Register ("INITIAL_ACCESS_DATA")]
		public const int InitialAccessData = (int) 68;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='INTEGRATED_CIRCUIT_MANUFACTURER_ID']"
		[Register ("INTEGRATED_CIRCUIT_MANUFACTURER_ID")]
		public const int IntegratedCircuitManufacturerId = (int) 24397;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='INTERCHANGE_CONTROL']"
		[Register ("INTERCHANGE_CONTROL")]
		public const int InterchangeControl = (int) 24359;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='INTERCHANGE_PROFILE']"
		[Register ("INTERCHANGE_PROFILE")]
		public const int InterchangeProfile = (int) 41;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='ISSUER_IDENTIFICATION_NUMBER']"
		[Register ("ISSUER_IDENTIFICATION_NUMBER")]
		public const int IssuerIdentificationNumber = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='LANGUAGE_PREFERENCES']"
		[Register ("LANGUAGE_PREFERENCES")]
		public const int LanguagePreferences = (int) 24365;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='LOGIN_DATA']"
		[Register ("LOGIN_DATA")]
		public const int LoginData = (int) 94;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='LOGIN_TEMPLATE']"
		[Register ("LOGIN_TEMPLATE")]
		public const int LoginTemplate = (int) 106;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='MESSAGE_REFERENCE']"
		[Register ("MESSAGE_REFERENCE")]
		public const int MessageReference = (int) 24391;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='NAME']"
		[Register ("NAME")]
		public const int Name = (int) 91;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='NON_INTERINDUSTRY_DATA_OBJECT_NESTING_TEMPLATE']"
		[Register ("NON_INTERINDUSTRY_DATA_OBJECT_NESTING_TEMPLATE")]
		public const int NonInterindustryDataObjectNestingTemplate = (int) 126;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='OBJECT_IDENTIFIER']"
		[Register ("OBJECT_IDENTIFIER")]
		public const int ObjectIdentifier = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='OFFSET_DATA_OBJECT']"
		[Register ("OFFSET_DATA_OBJECT")]
		public const int OffsetDataObject = (int) 84;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='PIN_USAGE_POLICY']"
		[Register ("PIN_USAGE_POLICY")]
		public const int PinUsagePolicy = (int) 24367;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='PRE_ISSUING_DATA']"
		[Register ("PRE_ISSUING_DATA")]
		public const int PreIssuingData = (int) 70;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='PRIMARY_ACCOUNT_NUMBER']"
		[Register ("PRIMARY_ACCOUNT_NUMBER")]
		public const int PrimaryAccountNumber = (int) 90;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='QUALIFIED_NAME']"
		[Register ("QUALIFIED_NAME")]
		public const int QualifiedName = (int) 107;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='SECURE_MESSAGING_TEMPLATE']"
		[Register ("SECURE_MESSAGING_TEMPLATE")]
		public const int SecureMessagingTemplate = (int) 125;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='SECURITY_ENVIRONMENT_TEMPLATE']"
		[Register ("SECURITY_ENVIRONMENT_TEMPLATE")]
		public const int SecurityEnvironmentTemplate = (int) 123;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='SECURITY_SUPPORT_TEMPLATE']"
		[Register ("SECURITY_SUPPORT_TEMPLATE")]
		public const int SecuritySupportTemplate = (int) 122;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='SERVICE_CODE']"
		[Register ("SERVICE_CODE")]
		public const int ServiceCode = (int) 24368;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='SEX']"
		[Register ("SEX")]
		public const int Sex = (int) 24373;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='SIGNATURE']"
		[Register ("SIGNATURE")]
		public const int Signature = (int) 24375;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='SPECIAL_USER_REQUIREMENTS']"
		[Register ("SPECIAL_USER_REQUIREMENTS")]
		public const int SpecialUserRequirements = (int) 104;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='STATIC_INTERNAL_AUTHENTIFICATION_FIRST_DATA']"
		[Register ("STATIC_INTERNAL_AUTHENTIFICATION_FIRST_DATA")]
		public const int StaticInternalAuthentificationFirstData = (int) 24376;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='STATIC_INTERNAL_AUTHENTIFICATION_ONE_STEP']"
		[Register ("STATIC_INTERNAL_AUTHENTIFICATION_ONE_STEP")]
		public const int StaticInternalAuthentificationOneStep = (int) 55;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='STATIC_INTERNAL_AUTHENTIFICATION_SECOND_DATA']"
		[Register ("STATIC_INTERNAL_AUTHENTIFICATION_SECOND_DATA")]
		public const int StaticInternalAuthentificationSecondData = (int) 24377;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='STATUS_INFORMATION']"
		[Register ("STATUS_INFORMATION")]
		public const int StatusInformation = (int) 72;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TAG_LIST']"
		[Register ("TAG_LIST")]
		public const int TagList = (int) 92;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TIMER']"
		[Register ("TIMER")]
		public const int Timer = (int) 24390;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRACK1_APPLICATION']"
		[Register ("TRACK1_APPLICATION")]
		public const int Track1Application = (int) 86;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRACK1_CARD']"
		[Register ("TRACK1_CARD")]
		public const int Track1Card = (int) 24353;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRACK2_APPLICATION']"
		[Register ("TRACK2_APPLICATION")]
		public const int Track2Application = (int) 87;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRACK2_CARD']"
		[Register ("TRACK2_CARD")]
		public const int Track2Card = (int) 24354;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRACK3_APPLICATION']"
		[Register ("TRACK3_APPLICATION")]
		public const int Track3Application = (int) 88;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRACK3_CARD']"
		[Register ("TRACK3_CARD")]
		public const int Track3Card = (int) 24355;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRANSACTION_COUNTER']"
		[Register ("TRANSACTION_COUNTER")]
		public const int TransactionCounter = (int) 24370;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='TRANSACTION_DATE']"
		[Register ("TRANSACTION_DATE")]
		public const int TransactionDate = (int) 24371;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='UNIFORM_RESOURCE_LOCATOR']"
		[Register ("UNIFORM_RESOURCE_LOCATOR")]
		public const int UniformResourceLocator = (int) 24400;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='EACTags']/field[@name='WRAPPER']"
		[Register ("WRAPPER")]
		public const int Wrapper = (int) 99;

		/// <summary>
		/// JNI class handle for EACTags, taken from the same peer table the static calls use.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this type's member table and not at the Java.Lang.Object one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class used to decide whether instance calls need virtual dispatch into a managed
		/// subclass.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; a subclass reports its own type here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry for wrapping an existing Java EACTags object; transfer says whether the
		/// handle is taken over or borrowed.
		/// </summary>
		protected EACTags (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Static helper with no connector, so it cannot be overridden from managed code; the int
		/// goes to Java and comes back unchanged in type.
		/// </summary>
		[global::Android.Runtime.Register ("decodeTag", "(I)I", "")]
		public static unsafe int DecodeTag (int p0)
		{
			// Single int argument, held on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The result is whatever the Java decodeTag returns; no conversion happens on this
			// side.
			var __rm = _members.StaticMethods.InvokeInt32Method ("decodeTag.(I)I", __args);
			return __rm;
		}

		/// <summary>
		/// Static call taking an ASN.1 application-specific object and returning its tag as an int.
		/// </summary>
		[global::Android.Runtime.Register ("encodeTag", "(Lorg/bouncycastle/asn1/ASN1ApplicationSpecific;)I", "")]
		public static unsafe int EncodeTag (global::Org.Bouncycastle.Asn1.ASN1ApplicationSpecific? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a null reference; how Java handles it is left
			// to the Java method.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method ("encodeTag.(Lorg/bouncycastle/asn1/ASN1ApplicationSpecific;)I", __args);
			// Keeps p0 alive until the call has finished using its handle.
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Default constructor; the base call starts with no handle so the Java object can be
		/// created below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EACTags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object was created during base construction, so
			// creating a second one would leak it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses GetType so a managed subclass gets a matching Java peer and not a plain
				// EACTags.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes over the new local reference, so it must be set before the
				// Java constructor is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that now has a handle; this must come
				// after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static forwarder to Java getTag; the int result is passed back as returned.
		/// </summary>
		[global::Android.Runtime.Register ("getTag", "(I)I", "")]
		public static unsafe int GetTag (int p0)
		{
			// One int argument on the stack; nothing to keep alive because no object is passed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt32Method ("getTag.(I)I", __args);
			return __rm;
		}

		/// <summary>
		/// Static forwarder to Java getTagNo; like the other helpers it has no managed override
		/// path.
		/// </summary>
		[global::Android.Runtime.Register ("getTagNo", "(I)I", "")]
		public static unsafe int GetTagNo (int p0)
		{
			// Same stack argument pattern as the other int helpers.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt32Method ("getTagNo.(I)I", __args);
			return __rm;
		}

		/// <summary>
		/// Peer table for EACTags; the class name must match the Register attribute on the type, or
		/// every static call fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/eac/EACTags", typeof (EACTags));
	}
}
