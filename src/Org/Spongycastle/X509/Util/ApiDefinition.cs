using System;
using Android.Runtime;
using System.IO;
using System.Collections;

namespace Org.Spongycastle.X509.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.x509.util']/interface[@name='StreamParser']"
	[Register ("org/spongycastle/x509/util/StreamParser", "", "Org.Spongycastle.X509.Util.IStreamParserInvoker")]
	public interface IStreamParser : IJavaObject, IDisposable {

		/* methods */
		[Register ("read", "()Ljava/lang/Object;", "GetReadHandler:Org.Spongycastle.X509.Util.IStreamParserInvoker, Binding.Rennotro.Droid")]
		Java.Lang.Object Read ();

		/// <summary>
		/// Register ties each member to a JNI name and signature; "()Ljava/util/Collection;" must
		/// match the Java method exactly or the lookup fails at run time.
		/// </summary>
		[Register ("readAll", "()Ljava/util/Collection;", "GetReadAllHandler:Org.Spongycastle.X509.Util.IStreamParserInvoker, Binding.Rennotro.Droid")]
		ICollection ReadAll ();

	}
}


namespace Org.Spongycastle.Util.Test {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.test']/interface[@name='TestResult']"
	[Register ("org/spongycastle/util/test/TestResult", "", "Org.Spongycastle.Util.Test.ITestResultInvoker")]
	public interface ITestResult : IJavaObject, IDisposable {

		/* methods */
		Java.Lang.Throwable Exception { [Register ("getException", "()Ljava/lang/Throwable;", "GetGetExceptionHandler:Org.Spongycastle.Util.Test.ITestResultInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// "()Z" is the JNI form of a boolean return; the getter is named isSuccessful on the Java
		/// side, so the Register name must not gain a "get" prefix.
		/// </summary>
		bool IsSuccessful { [Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler:Org.Spongycastle.Util.Test.ITestResultInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// ToString is declared with its own Register so Java callers reach the bound toString
		/// through the invoker rather than the managed object default.
		/// </summary>
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Spongycastle.Util.Test.ITestResultInvoker, Binding.Rennotro.Droid")]
		string ToString ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.test']/interface[@name='Test']"
	[Register ("org/spongycastle/util/test/Test", "", "Org.Spongycastle.Util.Test.ITestInvoker")]
	public interface ITest : IJavaObject, IDisposable {

		/* methods */
		string Name { [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Spongycastle.Util.Test.ITestInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// Perform returns the bound ITestResult, so the Java TestResult must be wrapped through
		/// its invoker before the caller sees it.
		/// </summary>
		[Register ("perform", "()Lorg/spongycastle/util/test/TestResult;", "GetPerformHandler:Org.Spongycastle.Util.Test.ITestInvoker, Binding.Rennotro.Droid")]
		ITestResult Perform ();

	}
}


namespace Org.Spongycastle.Util.IO.Pem {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.io.pem']/interface[@name='PemObjectGenerator']"
	[Register ("org/spongycastle/util/io/pem/PemObjectGenerator", "", "Org.Spongycastle.Util.IO.Pem.IPemObjectGeneratorInvoker")]
	public interface IPemObjectGenerator : IJavaObject, IDisposable {

		/* methods */
		[Register ("generate", "()Lorg/spongycastle/util/io/pem/PemObject;", "GetGenerateHandler:Org.Spongycastle.Util.IO.Pem.IPemObjectGeneratorInvoker, Binding.Rennotro.Droid")]
		PemObject Generate ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.io.pem']/interface[@name='PemObjectParser']"
	[Register ("org/spongycastle/util/io/pem/PemObjectParser", "", "Org.Spongycastle.Util.IO.Pem.IPemObjectParserInvoker")]
	public interface IPemObjectParser : IJavaObject, IDisposable {

		/* methods */
		[Register ("parseObject", "(Lorg/spongycastle/util/io/pem/PemObject;)Ljava/lang/Object;", "GetParseObject_Lorg_spongycastle_util_io_pem_PemObject_Handler:Org.Spongycastle.Util.IO.Pem.IPemObjectParserInvoker, Binding.Rennotro.Droid")]
		Java.Lang.Object ParseObject (PemObject p0);

	}
}

namespace Org.Spongycastle.Util.Encoders {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.encoders']/interface[@name='Translator']"
	[Register ("org/spongycastle/util/encoders/Translator", "", "Org.Spongycastle.Util.Encoders.ITranslatorInvoker")]
	public interface ITranslator : IJavaObject, IDisposable {

		/* properties */
		int DecodedBlockSize { [Register ("getDecodedBlockSize", "()I", "GetGetDecodedBlockSizeHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// Both block sizes come from the Java translator; "()I" marks an int return, and changing
		/// the type here would break the JNI signature.
		/// </summary>
		int EncodedBlockSize { [Register ("getEncodedBlockSize", "()I", "GetGetEncodedBlockSizeHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")] get; }

		/* methods */
		[Register ("decode", "([BII[BI)I", "GetDecode_arrayBIIarrayBIHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")]
		int Decode (byte[] p0, int p1, int p2, byte[] p3, int p4);

		/// <summary>
		/// In "([BII[BI)I", the first array with two ints is the input buffer, offset and length,
		/// and the second array with one int is the output buffer and its offset. Encode and Decode
		/// share this signature and differ only by Java name.
		/// </summary>
		[Register ("encode", "([BII[BI)I", "GetEncode_arrayBIIarrayBIHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")]
		int Encode (byte[] p0, int p1, int p2, byte[] p3, int p4);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.encoders']/interface[@name='Encoder']"
	[Register ("org/spongycastle/util/encoders/Encoder", "", "Org.Spongycastle.Util.Encoders.IEncoderInvoker")]
	public interface IEncoder : IJavaObject, IDisposable {

		/* methods */
		[Register ("decode", "([BIILjava/io/OutputStream;)I", "GetDecode_arrayBIILjava_io_OutputStream_Handler:Org.Spongycastle.Util.Encoders.IEncoderInvoker, Binding.Rennotro.Droid")]
		int Decode (byte[] p0, int p1, int p2, Stream p3);

		/// <summary>
		/// Overloads are told apart by JNI signature alone, so each handler name encodes its
		/// parameter types; two overloads with the same handler name would collide.
		/// </summary>
		[Register ("decode", "(Ljava/lang/String;Ljava/io/OutputStream;)I", "GetDecode_Ljava_lang_String_Ljava_io_OutputStream_Handler:Org.Spongycastle.Util.Encoders.IEncoderInvoker, Binding.Rennotro.Droid")]
		int Decode (string p0, Stream p1);

		/// <summary>
		/// The .NET Stream is passed where Java expects java.io.OutputStream, so output is written
		/// through that stream rather than returned in an array.
		/// </summary>
		[Register ("encode", "([BIILjava/io/OutputStream;)I", "GetEncode_arrayBIILjava_io_OutputStream_Handler:Org.Spongycastle.Util.Encoders.IEncoderInvoker, Binding.Rennotro.Droid")]
		int Encode (byte[] p0, int p1, int p2, Stream p3);

	}
}
