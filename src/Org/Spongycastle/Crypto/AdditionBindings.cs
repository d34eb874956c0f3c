using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Xof']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Xof", "", "Org.Spongycastle.Crypto.IXofInvoker")]
	public interface IXof : global::Org.Spongycastle.Crypto.IExtendedDigest {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Xof']/method[@name='doFinal' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("doFinal", "([BII)I", "GetDoFinal_arrayBIIHandler:Org.Spongycastle.Crypto.IXofInvoker, Binding.Rennotro.Droid")]
		int DoFinal (byte[] p0, int p1, int p2);

	}
}

namespace Org.Spongycastle.Crypto.Digests {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.digests']/interface[@name='EncodableDigest']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/digests/EncodableDigest", "", "Org.Spongycastle.Crypto.Digests.IEncodableDigestInvoker")]
	public interface IEncodableDigest : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.digests']/interface[@name='EncodableDigest']/method[@name='getEncodedState' and count(parameter)=0]"
		[Register ("getEncodedState", "()[B", "GetGetEncodedStateHandler:Org.Spongycastle.Crypto.Digests.IEncodableDigestInvoker, Binding.Rennotro.Droid")]
		byte[] GetEncodedState ();

	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECDecryptor']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECDecryptor", "", "Org.Spongycastle.Crypto.EC.IECDecryptorInvoker")]
	public interface IECDecryptor : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECDecryptor']/method[@name='decrypt' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.ec.ECPair']]"
		[Register ("decrypt", "(Lorg/spongycastle/crypto/ec/ECPair;)Lorg/spongycastle/math/ec/ECPoint;", "GetDecrypt_Lorg_spongycastle_crypto_ec_ECPair_Handler:Org.Spongycastle.Crypto.EC.IECDecryptorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Math.EC.ECPoint Decrypt (global::Org.Spongycastle.Crypto.EC.ECPair p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECDecryptor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.EC.IECDecryptorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECEncryptor']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECEncryptor", "", "Org.Spongycastle.Crypto.EC.IECEncryptorInvoker")]
	public interface IECEncryptor : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECEncryptor']/method[@name='encrypt' and count(parameter)=1 and parameter[1][@type='org.spongycastle.math.ec.ECPoint']]"
		[Register ("encrypt", "(Lorg/spongycastle/math/ec/ECPoint;)Lorg/spongycastle/crypto/ec/ECPair;", "GetEncrypt_Lorg_spongycastle_math_ec_ECPoint_Handler:Org.Spongycastle.Crypto.EC.IECEncryptorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.EC.ECPair Encrypt (global::Org.Spongycastle.Math.EC.ECPoint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECEncryptor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.EC.IECEncryptorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairFactorTransform']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECPairFactorTransform", "", "Org.Spongycastle.Crypto.EC.IECPairFactorTransformInvoker")]
	public interface IECPairFactorTransform : global::Org.Spongycastle.Crypto.EC.IECPairTransform {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairFactorTransform']/method[@name='getTransformValue' and count(parameter)=0]"
		global::Java.Math.BigInteger TransformValue {
			// The getter carries the Register attribute, not the property, because the Java side
			// is a plain method named getTransformValue. Its descriptor "()Ljava/math/BigInteger;"
			// reads as no parameters, with an object of class java/math/BigInteger returned. The
			// result is a Java.Math.BigInteger peer, not System.Numerics.BigInteger, so converting
			// to a .NET number is up to the caller. The name, the descriptor and the handler
			// string must all match the Java method and the members of
			// IECPairFactorTransformInvoker in the Binding.Rennotro.Droid assembly, or the lookup
			// fails at run time.
			[Register ("getTransformValue", "()Ljava/math/BigInteger;", "GetGetTransformValueHandler:Org.Spongycastle.Crypto.EC.IECPairFactorTransformInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairTransform']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECPairTransform", "", "Org.Spongycastle.Crypto.EC.IECPairTransformInvoker")]
	public interface IECPairTransform : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairTransform']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.EC.IECPairTransformInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairTransform']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.ec.ECPair']]"
		[Register ("transform", "(Lorg/spongycastle/crypto/ec/ECPair;)Lorg/spongycastle/crypto/ec/ECPair;", "GetTransform_Lorg_spongycastle_crypto_ec_ECPair_Handler:Org.Spongycastle.Crypto.EC.IECPairTransformInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.EC.ECPair Transform (global::Org.Spongycastle.Crypto.EC.ECPair p0);

	}
}

namespace Org.Spongycastle.Crypto.Modes.Gcm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMExponentiator']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/modes/gcm/GCMExponentiator", "", "Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker")]
	public interface IGCMExponentiator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMExponentiator']/method[@name='exponentiateX' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte[]']]"
		[Register ("exponentiateX", "(J[B)V", "GetExponentiateX_JarrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker, Binding.Rennotro.Droid")]
		void ExponentiateX (long p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMExponentiator']/method[@name='init' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("init", "([B)V", "GetInit_arrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker, Binding.Rennotro.Droid")]
		void Init (byte[] p0);

	}
}

namespace Org.Spongycastle.Crypto.Modes.Gcm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMMultiplier']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/modes/gcm/GCMMultiplier", "", "Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker")]
	public interface IGCMMultiplier : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMMultiplier']/method[@name='init' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("init", "([B)V", "GetInit_arrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker, Binding.Rennotro.Droid")]
		void Init (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMMultiplier']/method[@name='multiplyH' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("multiplyH", "([B)V", "GetMultiplyH_arrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker, Binding.Rennotro.Droid")]
		void MultiplyH (byte[] p0);

	}
}

namespace Org.Spongycastle.Crypto.Paddings {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/paddings/BlockCipherPadding", "", "Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker")]
	public interface IBlockCipherPadding : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='addPadding' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("addPadding", "([BI)I", "GetAddPadding_arrayBIHandler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")]
		int AddPadding (byte[] p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("init", "(Ljava/security/SecureRandom;)V", "GetInit_Ljava_security_SecureRandom_Handler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")]
		void Init (global::Java.Security.SecureRandom p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='padCount' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("padCount", "([B)I", "GetPadCount_arrayBHandler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")]
		int PadCount (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='getPaddingName' and count(parameter)=0]"
		string PaddingName {
			// The descriptor "()Ljava/lang/String;" returns a java/lang/String, which the binding
			// surfaces as a C# string. Strings are marshalled by value across the bridge, so the
			// caller gets a managed copy and not a live Java reference. The property is named
			// PaddingName because the Java method is getPaddingName. A rename through Metadata.xml
			// must use the XPath in the comment above.
			[Register ("getPaddingName", "()Ljava/lang/String;", "GetGetPaddingNameHandler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}

namespace Org.Spongycastle.Crypto.Prng {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/EntropySource", "", "Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker")]
	public interface IEntropySource : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']/method[@name='entropySize' and count(parameter)=0]"
		[Register ("entropySize", "()I", "GetEntropySizeHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker, Binding.Rennotro.Droid")]
		int EntropySize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']/method[@name='getEntropy' and count(parameter)=0]"
		[Register ("getEntropy", "()[B", "GetGetEntropyHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker, Binding.Rennotro.Droid")]
		byte[] GetEntropy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']/method[@name='isPredictionResistant' and count(parameter)=0]"
		bool IsPredictionResistant {
			// In the descriptor "()Z", Z is the JNI code for a Java boolean, which maps to C#
			// bool. The property name drops the "get" prefix and keeps "Is" because the Java
			// method is isPredictionResistant. Only a getter is bound, so the property is
			// read-only from .NET. The handler name GetIsPredictionResistantHandler has to stay in
			// step with IEntropySourceInvoker, so it must be renamed along with that type.
			[Register ("isPredictionResistant", "()Z", "GetIsPredictionResistantHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}

namespace Org.Spongycastle.Crypto.Prng {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySourceProvider']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/EntropySourceProvider", "", "Org.Spongycastle.Crypto.Prng.IEntropySourceProviderInvoker")]
	public interface IEntropySourceProvider : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySourceProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lorg/spongycastle/crypto/prng/EntropySource;", "GetGet_IHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceProviderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Prng.IEntropySource Get (int p0);

	}
}

namespace Org.Spongycastle.Crypto.Prng {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/RandomGenerator", "", "Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker")]
	public interface IRandomGenerator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='addSeedMaterial' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("addSeedMaterial", "([B)V", "GetAddSeedMaterial_arrayBHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void AddSeedMaterial (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='addSeedMaterial' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("addSeedMaterial", "(J)V", "GetAddSeedMaterial_JHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void AddSeedMaterial (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='nextBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("nextBytes", "([B)V", "GetNextBytes_arrayBHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void NextBytes (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='nextBytes' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("nextBytes", "([BII)V", "GetNextBytes_arrayBIIHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void NextBytes (byte[] p0, int p1, int p2);

	}
}

namespace Org.Spongycastle.Crypto.Prng.Drbg {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/drbg/SP80090DRBG", "", "Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker")]
	public interface ISP80090DRBG : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']/method[@name='generate' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
		[Register ("generate", "([B[BZ)I", "GetGenerate_arrayBarrayBZHandler:Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, Binding.Rennotro.Droid")]
		int Generate (byte[] p0, byte[] p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']/method[@name='reseed' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("reseed", "([B)V", "GetReseed_arrayBHandler:Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, Binding.Rennotro.Droid")]
		void Reseed (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']/method[@name='getBlockSize' and count(parameter)=0]"
		int BlockSize {
			[Register ("getBlockSize", "()I", "GetGetBlockSizeHandler:Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}

namespace Org.Spongycastle.Crypto.Signers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/signers/DSAKCalculator", "", "Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker")]
	public interface IDSAKCalculator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='init' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='byte[]']]"
		[Register ("init", "(Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V", "GetInit_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayBHandler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='init' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.security.SecureRandom']]"
		[Register ("init", "(Ljava/math/BigInteger;Ljava/security/SecureRandom;)V", "GetInit_Ljava_math_BigInteger_Ljava_security_SecureRandom_Handler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Java.Math.BigInteger p0, global::Java.Security.SecureRandom p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='isDeterministic' and count(parameter)=0]"
		bool IsDeterministic {
			// Here "()Z" again marks a boolean getter with no arguments. The Java name
			// isDeterministic is kept as the property name IsDeterministic and is not turned into
			// a Get form. Both Init overloads in this interface share the Java name "init" and
			// differ only in their descriptors, and this getter is resolved the same way, by name
			// and descriptor together.
			[Register ("isDeterministic", "()Z", "GetIsDeterministicHandler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='nextK' and count(parameter)=0]"
		[Register ("nextK", "()Ljava/math/BigInteger;", "GetNextKHandler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")]
		global::Java.Math.BigInteger NextK ();

	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/DatagramTransport", "", "Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker")]
	public interface IDatagramTransport : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='receive' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("receive", "([BIII)I", "GetReceive_arrayBIIIHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")]
		int Receive (byte[] p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='send' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("send", "([BII)V", "GetSend_arrayBIIHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")]
		void Send (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='getReceiveLimit' and count(parameter)=0]"
		int ReceiveLimit {
			// ReceiveLimit and SendLimit share the descriptor "()I" and differ only in the Java
			// method name and the handler string. Swapping either string between the two would
			// bind each property to the other Java method, with no compile-time error. Both values
			// are signed 32-bit ints.
			[Register ("getReceiveLimit", "()I", "GetGetReceiveLimitHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='getSendLimit' and count(parameter)=0]"
		int SendLimit {
			// Only the Java name getSendLimit and the handler GetGetSendLimitHandler tell this
			// getter apart from ReceiveLimit above. Keep the two pairs matched. The doubled
			// "GetGet" in the handler name comes from the "Get" prefix put in front of the Java
			// name getSendLimit, and it must be spelled exactly that way.
			[Register ("getSendLimit", "()I", "GetGetSendLimitHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAgreementCredentials']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsAgreementCredentials", "", "Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentialsInvoker")]
	public interface ITlsAgreementCredentials : global::Org.Spongycastle.Crypto.Tls.ITlsCredentials {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAgreementCredentials']/method[@name='generateAgreement' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("generateAgreement", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGenerateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler:Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentialsInvoker, Binding.Rennotro.Droid")]
		byte[] GenerateAgreement (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0);

	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAuthentication']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsAuthentication", "", "Org.Spongycastle.Crypto.Tls.ITlsAuthenticationInvoker")]
	public interface ITlsAuthentication : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAuthentication']/method[@name='getClientCredentials' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.CertificateRequest']]"
		[Register ("getClientCredentials", "(Lorg/spongycastle/crypto/tls/CertificateRequest;)Lorg/spongycastle/crypto/tls/TlsCredentials;", "GetGetClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_Handler:Org.Spongycastle.Crypto.Tls.ITlsAuthenticationInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.ITlsCredentials GetClientCredentials (global::Org.Spongycastle.Crypto.Tls.CertificateRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAuthentication']/method[@name='notifyServerCertificate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.Certificate']]"
		[Register ("notifyServerCertificate", "(Lorg/spongycastle/crypto/tls/Certificate;)V", "GetNotifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_Handler:Org.Spongycastle.Crypto.Tls.ITlsAuthenticationInvoker, Binding.Rennotro.Droid")]
		void NotifyServerCertificate (global::Org.Spongycastle.Crypto.Tls.Certificate p0);

	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCipher", "", "Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker")]
	public interface ITlsCipher : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']/method[@name='decodeCiphertext' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='short'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("decodeCiphertext", "(JS[BII)[B", "GetDecodeCiphertext_JSarrayBIIHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker, Binding.Rennotro.Droid")]
		byte[] DecodeCiphertext (long p0, short p1, byte[] p2, int p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']/method[@name='encodePlaintext' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='short'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("encodePlaintext", "(JS[BII)[B", "GetEncodePlaintext_JSarrayBIIHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker, Binding.Rennotro.Droid")]
		byte[] EncodePlaintext (long p0, short p1, byte[] p2, int p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']/method[@name='getPlaintextLimit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPlaintextLimit", "(I)I", "GetGetPlaintextLimit_IHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker, Binding.Rennotro.Droid")]
		int GetPlaintextLimit (int p0);

	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipherFactory']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCipherFactory", "", "Org.Spongycastle.Crypto.Tls.ITlsCipherFactoryInvoker")]
	public interface ITlsCipherFactory : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipherFactory']/method[@name='createCipher' and count(parameter)=3 and parameter[1][@type='org.spongycastle.crypto.tls.TlsContext'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("createCipher", "(Lorg/spongycastle/crypto/tls/TlsContext;II)Lorg/spongycastle/crypto/tls/TlsCipher;", "GetCreateCipher_Lorg_spongycastle_crypto_tls_TlsContext_IIHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherFactoryInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.ITlsCipher CreateCipher (global::Org.Spongycastle.Crypto.Tls.ITlsContext p0, int p1, int p2);

	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsClient", "", "Org.Spongycastle.Crypto.Tls.ITlsClientInvoker")]
	public interface ITlsClient : global::Org.Spongycastle.Crypto.Tls.ITlsPeer {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getCipherSuites' and count(parameter)=0]"
		[Register ("getCipherSuites", "()[I", "GetGetCipherSuitesHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		int[] GetCipherSuites ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getCompressionMethods' and count(parameter)=0]"
		[Register ("getCompressionMethods", "()[S", "GetGetCompressionMethodsHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		short[] GetCompressionMethods ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.TlsClientContext']]"
		[Register ("init", "(Lorg/spongycastle/crypto/tls/TlsClientContext;)V", "GetInit_Lorg_spongycastle_crypto_tls_TlsClientContext_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.Tls.ITlsClientContext p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifyNewSessionTicket' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.NewSessionTicket']]"
		[Register ("notifyNewSessionTicket", "(Lorg/spongycastle/crypto/tls/NewSessionTicket;)V", "GetNotifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifyNewSessionTicket (global::Org.Spongycastle.Crypto.Tls.NewSessionTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifySelectedCipherSuite' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifySelectedCipherSuite", "(I)V", "GetNotifySelectedCipherSuite_IHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifySelectedCipherSuite (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifySelectedCompressionMethod' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("notifySelectedCompressionMethod", "(S)V", "GetNotifySelectedCompressionMethod_SHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifySelectedCompressionMethod (short p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifyServerVersion' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.ProtocolVersion']]"
		[Register ("notifyServerVersion", "(Lorg/spongycastle/crypto/tls/ProtocolVersion;)V", "GetNotifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifyServerVersion (global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifySessionID' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("notifySessionID", "([B)V", "GetNotifySessionID_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifySessionID (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='processServerExtensions' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
		[Register ("processServerExtensions", "(Ljava/util/Hashtable;)V", "GetProcessServerExtensions_Ljava_util_Hashtable_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void ProcessServerExtensions (global::Java.Util.Hashtable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='processServerSupplementalData' and count(parameter)=1 and parameter[1][@type='java.util.Vector']]"
		[Register ("processServerSupplementalData", "(Ljava/util/Vector;)V", "GetProcessServerSupplementalData_Ljava_util_Vector_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void ProcessServerSupplementalData (global::Java.Util.Vector p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getAuthentication' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication Authentication {
			// The return type is another bound interface, ITlsAuthentication, declared in this
			// file. A Java object that comes back through this getter is seen from C# through that
			// interface's invoker. A managed class that implements ITlsClient must return
			// something that also implements ITlsAuthentication. Changing the declared type
			// without changing the descriptor "()Lorg/spongycastle/crypto/tls/TlsAuthentication;"
			// would make the two sides disagree.
			[Register ("getAuthentication", "()Lorg/spongycastle/crypto/tls/TlsAuthentication;", "GetGetAuthenticationHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientExtensions' and count(parameter)=0]"
		global::Java.Util.Hashtable ClientExtensions {
			// The getter returns java.util.Hashtable as a Java.Util.Hashtable peer, not a .NET
			// dictionary. Keys and values stay Java objects, so they have to be read through the
			// Java collection API. The descriptor "()Ljava/util/Hashtable;" names the exact class,
			// so returning any other map type from a managed implementation would not match it.
			[Register ("getClientExtensions", "()Ljava/util/Hashtable;", "GetGetClientExtensionsHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientHelloRecordLayerVersion' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ClientHelloRecordLayerVersion {
			[Register ("getClientHelloRecordLayerVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;", "GetGetClientHelloRecordLayerVersionHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientSupplementalData' and count(parameter)=0]"
		global::Java.Util.Vector ClientSupplementalData {
			// The getter returns java.util.Vector as a Java.Util.Vector peer. Its elements stay
			// Java objects. ProcessServerSupplementalData in this same interface takes the same
			// Vector type, so data travelling in both directions uses one collection type.
			[Register ("getClientSupplementalData", "()Ljava/util/Vector;", "GetGetClientSupplementalDataHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientVersion' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ClientVersion {
			// This getter has the same return descriptor as ClientHelloRecordLayerVersion,
			// "()Lorg/spongycastle/crypto/tls/ProtocolVersion;", and differs from it only in the
			// Java name getClientVersion. Keep each name paired with its own handler string so the
			// two properties do not cross.
			[Register ("getClientVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;", "GetGetClientVersionHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='isFallback' and count(parameter)=0]"
		bool IsFallback {
			// "()Z" is a boolean getter with no arguments, and the Java name isFallback gives the
			// property name IsFallback. Its handler lives on ITlsClientInvoker, like every other
			// member of this interface.
			[Register ("isFallback", "()Z", "GetIsFallbackHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getKeyExchange' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange KeyExchange {
			// The descriptor returns org/spongycastle/crypto/tls/TlsKeyExchange, which is surfaced
			// as ITlsKeyExchange. The getter takes no arguments, so any state it depends on has to
			// be reached through the implementing object itself, for example what Init received.
			[Register ("getKeyExchange", "()Lorg/spongycastle/crypto/tls/TlsKeyExchange;", "GetGetKeyExchangeHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getSessionToResume' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsSession SessionToResume {
			// The descriptor "()Lorg/spongycastle/crypto/tls/TlsSession;" returns the type
			// surfaced as ITlsSession. As a read-only property with no parameters, it is resolved
			// by the name getSessionToResume and the descriptor. Both must stay unchanged for
			// calls in either direction to reach the right method.
			[Register ("getSessionToResume", "()Lorg/spongycastle/crypto/tls/TlsSession;", "GetGetSessionToResumeHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCompression']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCompression", "", "Org.Spongycastle.Crypto.Tls.ITlsCompressionInvoker")]
	public interface ITlsCompression : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCompression']/method[@name='compress' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("compress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetCompress_Ljava_io_OutputStream_Handler:Org.Spongycastle.Crypto.Tls.ITlsCompressionInvoker, Binding.Rennotro.Droid")]
		global::System.IO.Stream Compress (global::System.IO.Stream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCompression']/method[@name='decompress' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("decompress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetDecompress_Ljava_io_OutputStream_Handler:Org.Spongycastle.Crypto.Tls.ITlsCompressionInvoker, Binding.Rennotro.Droid")]
		global::System.IO.Stream Decompress (global::System.IO.Stream p0);

	}
}
