/*
 * Declares managed interfaces for Java interfaces in the org.bouncycastle.crypto package: block
 * and asymmetric ciphers, key pair generation, key agreement, digests, MACs, derivation functions,
 * signers, key encapsulation, commitments, and key encoding and parsing. Each interface carries a
 * Register attribute naming the Java type and an Invoker type used to wrap a Java instance. Each
 * member carries the Java method name, its JNI signature and a connector naming the handler that
 * routes Java calls to managed code. IDigestDerivationFunction and IMacDerivationFunction build on
 * IDerivationFunction, and IExtendedDigest builds on IDigest. Several types share the init,
 * update, reset and doFinal shapes, and each is bound separately through its own Invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='AsymmetricBlockCipher']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/AsymmetricBlockCipher", "", "Org.Bouncycastle.Crypto.IAsymmetricBlockCipherInvoker")]
	public partial interface IAsymmetricBlockCipher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Java getters become read-only properties here, with the Register attribute on the get
		/// accessor; getInputBlockSize, with signature ()I, returns a Java int as a C# int.
		/// </summary>
		int InputBlockSize {
			[global::Android.Runtime.Register ("getInputBlockSize", "()I", "GetGetInputBlockSizeHandler:Org.Bouncycastle.Crypto.IAsymmetricBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		int OutputBlockSize {
			[global::Android.Runtime.Register ("getOutputBlockSize", "()I", "GetGetOutputBlockSizeHandler:Org.Bouncycastle.Crypto.IAsymmetricBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		/// <summary>
		/// In (ZLorg/bouncycastle/crypto/CipherParameters;)V the Z is a boolean, so p0 is the bool
		/// and p1 the parameters object, and V means no return value. The same Java name and
		/// signature recur on IBlockCipher, IDSA and ISigner, each with its own Invoker in the
		/// connector.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(ZLorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IAsymmetricBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (bool p0, global::Org.Bouncycastle.Crypto.ICipherParameters p1);

		/// <summary>
		/// ([BII)[B takes a byte array and two ints and returns a byte array, so the result arrives
		/// as a separate array. IBlockCipher.ProcessBlock, by contrast, returns only an int.
		/// </summary>
		[global::Android.Runtime.Register ("processBlock", "([BII)[B", "GetProcessBlock_arrayBIIHandler:Org.Bouncycastle.Crypto.IAsymmetricBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] ProcessBlock (byte[] p0, int p1, int p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='AsymmetricCipherKeyPairGenerator']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/AsymmetricCipherKeyPairGenerator", "", "Org.Bouncycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker")]
	public partial interface IAsymmetricCipherKeyPairGenerator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The ()L...; signature means no arguments and a result of the AsymmetricCipherKeyPair
		/// class, which is bound as a class rather than an interface.
		/// </summary>
		[global::Android.Runtime.Register ("generateKeyPair", "()Lorg/bouncycastle/crypto/AsymmetricCipherKeyPair;", "GetGenerateKeyPairHandler:Org.Bouncycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair GenerateKeyPair ();

		/// <summary>
		/// Takes a KeyGenerationParameters class instance, while the Init methods elsewhere in this
		/// namespace take the ICipherParameters or IDerivationParameters interfaces.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/KeyGenerationParameters;)V", "GetInit_Lorg_bouncycastle_crypto_KeyGenerationParameters_Handler:Org.Bouncycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.KeyGenerationParameters p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='BasicAgreement']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/BasicAgreement", "", "Org.Bouncycastle.Crypto.IBasicAgreementInvoker")]
	public partial interface IBasicAgreement : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		int FieldSize {
			[global::Android.Runtime.Register ("getFieldSize", "()I", "GetGetFieldSizeHandler:Org.Bouncycastle.Crypto.IBasicAgreementInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		/// <summary>
		/// The result is Java.Math.BigInteger, a binding of the Java class; it is a different type
		/// from System.Numerics.BigInteger.
		/// </summary>
		[global::Android.Runtime.Register ("calculateAgreement", "(Lorg/bouncycastle/crypto/CipherParameters;)Ljava/math/BigInteger;", "GetCalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IBasicAgreementInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger CalculateAgreement (global::Org.Bouncycastle.Crypto.ICipherParameters p0);

		/// <summary>
		/// Unlike IBlockCipher.Init, this init has no boolean flag: its signature
		/// (Lorg/bouncycastle/crypto/CipherParameters;)V takes only the parameters object.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IBasicAgreementInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.ICipherParameters p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='BlockCipher']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/BlockCipher", "", "Org.Bouncycastle.Crypto.IBlockCipherInvoker")]
	public partial interface IBlockCipher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		string AlgorithmName {
			// Returns a Java string as a C# string; IDigest and IMac bind a getAlgorithmName with
			// the same signature through their own Invokers.
			[global::Android.Runtime.Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Bouncycastle.Crypto.IBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		int BlockSize {
			[global::Android.Runtime.Register ("getBlockSize", "()I", "GetGetBlockSizeHandler:Org.Bouncycastle.Crypto.IBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		[global::Android.Runtime.Register ("init", "(ZLorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (bool p0, global::Org.Bouncycastle.Crypto.ICipherParameters p1);

		[global::Android.Runtime.Register ("processBlock", "([BI[BI)I", "GetProcessBlock_arrayBIarrayBIHandler:Org.Bouncycastle.Crypto.IBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
		int ProcessBlock (byte[] p0, int p1, byte[] p2, int p3);

		/// <summary>
		/// ()V means no arguments and no result; the same Java reset shape is bound separately on
		/// IDigest, IMac and ISigner.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.Bouncycastle.Crypto.IBlockCipherInvoker, BouncyCastleProviderLibraryBindings")]
		void Reset ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='CharToByteConverter']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/CharToByteConverter", "", "Org.Bouncycastle.Crypto.ICharToByteConverterInvoker")]
	public partial interface ICharToByteConverter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		string Type {
			// The property is named Type after the Java getter getType; it is a string and is
			// unrelated to System.Type.
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Org.Bouncycastle.Crypto.ICharToByteConverterInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		/// <summary>
		/// ([C)[B takes a Java char array and returns a byte array; Java char and C# char are both
		/// 16-bit UTF-16 code units, so the elements map one to one.
		/// </summary>
		[global::Android.Runtime.Register ("convert", "([C)[B", "GetConvert_arrayCHandler:Org.Bouncycastle.Crypto.ICharToByteConverterInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] Convert (char[] p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='Committer']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/Committer", "", "Org.Bouncycastle.Crypto.ICommitterInvoker")]
	public partial interface ICommitter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// ([B)Lorg/bouncycastle/crypto/Commitment; takes a byte array and returns a Commitment
		/// class instance, which IsRevealed accepts back as its first argument.
		/// </summary>
		[global::Android.Runtime.Register ("commit", "([B)Lorg/bouncycastle/crypto/Commitment;", "GetCommit_arrayBHandler:Org.Bouncycastle.Crypto.ICommitterInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.Commitment Commit (byte[] p0);

		/// <summary>
		/// The trailing Z in the signature is a Java boolean, bound as C# bool; the arguments are a
		/// Commitment and then a byte array, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("isRevealed", "(Lorg/bouncycastle/crypto/Commitment;[B)Z", "GetIsRevealed_Lorg_bouncycastle_crypto_Commitment_arrayBHandler:Org.Bouncycastle.Crypto.ICommitterInvoker, BouncyCastleProviderLibraryBindings")]
		bool IsRevealed (global::Org.Bouncycastle.Crypto.Commitment p0, byte[] p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='DSA']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/DSA", "", "Org.Bouncycastle.Crypto.IDSAInvoker")]
	public partial interface IDSA : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The [Ljava/math/BigInteger; result is an array of Java BigInteger objects, bound as
		/// Java.Math.BigInteger[]. VerifySignature takes two single BigInteger values after a byte
		/// array, whereas ISigner works on byte arrays only.
		/// </summary>
		[global::Android.Runtime.Register ("generateSignature", "([B)[Ljava/math/BigInteger;", "GetGenerateSignature_arrayBHandler:Org.Bouncycastle.Crypto.IDSAInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger[] GenerateSignature (byte[] p0);

		/// <summary>
		/// Same boolean-then-parameters init shape as IAsymmetricBlockCipher.Init, but bound
		/// through the IDSA Invoker.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(ZLorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IDSAInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (bool p0, global::Org.Bouncycastle.Crypto.ICipherParameters p1);

		[global::Android.Runtime.Register ("verifySignature", "([BLjava/math/BigInteger;Ljava/math/BigInteger;)Z", "GetVerifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_Handler:Org.Bouncycastle.Crypto.IDSAInvoker, BouncyCastleProviderLibraryBindings")]
		bool VerifySignature (byte[] p0, global::Java.Math.BigInteger p1, global::Java.Math.BigInteger p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='DerivationFunction']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/DerivationFunction", "", "Org.Bouncycastle.Crypto.IDerivationFunctionInvoker")]
	public partial interface IDerivationFunction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("generateBytes", "([BII)I", "GetGenerateBytes_arrayBIIHandler:Org.Bouncycastle.Crypto.IDerivationFunctionInvoker, BouncyCastleProviderLibraryBindings")]
		int GenerateBytes (byte[] p0, int p1, int p2);

		/// <summary>
		/// Takes the IDerivationParameters interface; IDigestDerivationFunction and
		/// IMacDerivationFunction inherit this Init and GenerateBytes rather than redeclaring them.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/DerivationParameters;)V", "GetInit_Lorg_bouncycastle_crypto_DerivationParameters_Handler:Org.Bouncycastle.Crypto.IDerivationFunctionInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.IDerivationParameters p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='Digest']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/Digest", "", "Org.Bouncycastle.Crypto.IDigestInvoker")]
	public partial interface IDigest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		string AlgorithmName {
			[global::Android.Runtime.Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Bouncycastle.Crypto.IDigestInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		int DigestSize {
			// getDigestSize, with signature ()I, surfaces as DigestSize; IExtendedDigest adds
			// ByteLength beside it.
			[global::Android.Runtime.Register ("getDigestSize", "()I", "GetGetDigestSizeHandler:Org.Bouncycastle.Crypto.IDigestInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		[global::Android.Runtime.Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler:Org.Bouncycastle.Crypto.IDigestInvoker, BouncyCastleProviderLibraryBindings")]
		int DoFinal (byte[] p0, int p1);

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.Bouncycastle.Crypto.IDigestInvoker, BouncyCastleProviderLibraryBindings")]
		void Reset ();

		/// <summary>
		/// Java byte is signed, so the (B)V overload takes sbyte, whose range is -128 to 127. For
		/// example, the byte value 0xFF must be passed as unchecked((sbyte)0xFF), which is -1.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(B)V", "GetUpdate_BHandler:Org.Bouncycastle.Crypto.IDigestInvoker, BouncyCastleProviderLibraryBindings")]
		void Update (sbyte p0);

		/// <summary>
		/// Byte arrays keep the unsigned C# byte type even though JNI [B is signed. Both overloads
		/// reach the same Java name update and are told apart by signature and by the handler names
		/// GetUpdate_BHandler and GetUpdate_arrayBIIHandler.
		/// </summary>
		[global::Android.Runtime.Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Bouncycastle.Crypto.IDigestInvoker, BouncyCastleProviderLibraryBindings")]
		void Update (byte[] p0, int p1, int p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='DigestDerivationFunction']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/DigestDerivationFunction", "", "Org.Bouncycastle.Crypto.IDigestDerivationFunctionInvoker")]
	public partial interface IDigestDerivationFunction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Crypto.IDerivationFunction {

		global::Org.Bouncycastle.Crypto.IDigest Digest {
			// Returns the IDigest interface, so the result is itself a Java peer carrying the
			// IJavaObject and IDisposable members that IDigest extends.
			[global::Android.Runtime.Register ("getDigest", "()Lorg/bouncycastle/crypto/Digest;", "GetGetDigestHandler:Org.Bouncycastle.Crypto.IDigestDerivationFunctionInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='ExtendedDigest']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/ExtendedDigest", "", "Org.Bouncycastle.Crypto.IExtendedDigestInvoker")]
	public partial interface IExtendedDigest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Crypto.IDigest {

		int ByteLength {
			// ByteLength is the only member IExtendedDigest adds; everything else comes from
			// IDigest, which it extends along with the Java peer interfaces.
			[global::Android.Runtime.Register ("getByteLength", "()I", "GetGetByteLengthHandler:Org.Bouncycastle.Crypto.IExtendedDigestInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='KeyEncapsulation']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/KeyEncapsulation", "", "Org.Bouncycastle.Crypto.IKeyEncapsulationInvoker")]
	public partial interface IKeyEncapsulation : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// ([BIII) is a byte array and three ints, one int more than Encrypt's ([BII); p0 is the
		/// array and p1, p2 and p3 are the ints, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("decrypt", "([BIII)Lorg/bouncycastle/crypto/CipherParameters;", "GetDecrypt_arrayBIIIHandler:Org.Bouncycastle.Crypto.IKeyEncapsulationInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.ICipherParameters Decrypt (byte[] p0, int p1, int p2, int p3);

		/// <summary>
		/// Encrypt and Decrypt both return the ICipherParameters interface, the same type Init
		/// accepts.
		/// </summary>
		[global::Android.Runtime.Register ("encrypt", "([BII)Lorg/bouncycastle/crypto/CipherParameters;", "GetEncrypt_arrayBIIHandler:Org.Bouncycastle.Crypto.IKeyEncapsulationInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.ICipherParameters Encrypt (byte[] p0, int p1, int p2);

		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IKeyEncapsulationInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.ICipherParameters p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='KeyEncoder']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/KeyEncoder", "", "Org.Bouncycastle.Crypto.IKeyEncoderInvoker")]
	public partial interface IKeyEncoder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Takes AsymmetricKeyParameter from the Org.Bouncycastle.Crypto.Params namespace, a class
		/// rather than an interface, and returns a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("getEncoded", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGetEncoded_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler:Org.Bouncycastle.Crypto.IKeyEncoderInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GetEncoded (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='KeyParser']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/KeyParser", "", "Org.Bouncycastle.Crypto.IKeyParserInvoker")]
	public partial interface IKeyParser : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The Java parameter is java.io.InputStream, but the binding exposes System.IO.Stream, so
		/// the binding layer adapts the .NET stream to a Java one when the call crosses over.
		/// </summary>
		[global::Android.Runtime.Register ("readKey", "(Ljava/io/InputStream;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "GetReadKey_Ljava_io_InputStream_Handler:Org.Bouncycastle.Crypto.IKeyParserInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter ReadKey (global::System.IO.Stream p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='Mac']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/Mac", "", "Org.Bouncycastle.Crypto.IMacInvoker")]
	public partial interface IMac : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		string AlgorithmName {
			[global::Android.Runtime.Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Bouncycastle.Crypto.IMacInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		int MacSize {
			[global::Android.Runtime.Register ("getMacSize", "()I", "GetGetMacSizeHandler:Org.Bouncycastle.Crypto.IMacInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		/// <summary>
		/// IMac repeats IDigest's doFinal, reset and both update overloads with identical JNI
		/// signatures, but its connectors point to IMacInvoker, so the two sets of handlers are not
		/// shared.
		/// </summary>
		[global::Android.Runtime.Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler:Org.Bouncycastle.Crypto.IMacInvoker, BouncyCastleProviderLibraryBindings")]
		int DoFinal (byte[] p0, int p1);

		/// <summary>
		/// Unlike IDigest, IMac has an init, and it takes ICipherParameters with no boolean flag.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IMacInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.ICipherParameters p0);

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.Bouncycastle.Crypto.IMacInvoker, BouncyCastleProviderLibraryBindings")]
		void Reset ();

		[global::Android.Runtime.Register ("update", "(B)V", "GetUpdate_BHandler:Org.Bouncycastle.Crypto.IMacInvoker, BouncyCastleProviderLibraryBindings")]
		void Update (sbyte p0);

		[global::Android.Runtime.Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Bouncycastle.Crypto.IMacInvoker, BouncyCastleProviderLibraryBindings")]
		void Update (byte[] p0, int p1, int p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='MacDerivationFunction']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/MacDerivationFunction", "", "Org.Bouncycastle.Crypto.IMacDerivationFunctionInvoker")]
	public partial interface IMacDerivationFunction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Crypto.IDerivationFunction {

		global::Org.Bouncycastle.Crypto.IMac Mac {
			// Returns the IMac interface, parallel to IDigestDerivationFunction.Digest returning
			// IDigest.
			[global::Android.Runtime.Register ("getMac", "()Lorg/bouncycastle/crypto/Mac;", "GetGetMacHandler:Org.Bouncycastle.Crypto.IMacDerivationFunctionInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='Signer']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/Signer", "", "Org.Bouncycastle.Crypto.ISignerInvoker")]
	public partial interface ISigner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// ()[B takes no arguments and returns a byte array; by contrast, IDSA.GenerateSignature
		/// takes a byte array and returns BigInteger values.
		/// </summary>
		[global::Android.Runtime.Register ("generateSignature", "()[B", "GetGenerateSignatureHandler:Org.Bouncycastle.Crypto.ISignerInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GenerateSignature ();

		/// <summary>
		/// Same boolean-then-parameters init shape as the cipher and DSA interfaces, routed through
		/// ISignerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(ZLorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.ISignerInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (bool p0, global::Org.Bouncycastle.Crypto.ICipherParameters p1);

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.Bouncycastle.Crypto.ISignerInvoker, BouncyCastleProviderLibraryBindings")]
		void Reset ();

		[global::Android.Runtime.Register ("update", "(B)V", "GetUpdate_BHandler:Org.Bouncycastle.Crypto.ISignerInvoker, BouncyCastleProviderLibraryBindings")]
		void Update (sbyte p0);

		[global::Android.Runtime.Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Bouncycastle.Crypto.ISignerInvoker, BouncyCastleProviderLibraryBindings")]
		void Update (byte[] p0, int p1, int p2);

		/// <summary>
		/// ([B)Z takes one byte array and returns a Java boolean as bool, whereas
		/// IDSA.VerifySignature takes a byte array plus two BigInteger values.
		/// </summary>
		[global::Android.Runtime.Register ("verifySignature", "([B)Z", "GetVerifySignature_arrayBHandler:Org.Bouncycastle.Crypto.ISignerInvoker, BouncyCastleProviderLibraryBindings")]
		bool VerifySignature (byte[] p0);
	}

}
