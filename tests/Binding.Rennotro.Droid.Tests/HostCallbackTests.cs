// Java calling C#, .NET streams and collections crossing, through CMS jobs of the binding.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.Runtime;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.Cms;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Operator.Jcajce;
using Xunit;

namespace Binding.Rennotro.Droid.Tests {

	public class HostCallbackTests {
		/// <summary>
		/// Fifteen ASCII bytes repeated 100 times give 1500 bytes of highly repetitive content,
		/// which the compression test needs to pack to under 1500 / 4 = 375 bytes.
		/// </summary>
		static readonly byte [] Text = Encoding.ASCII.GetBytes (string.Concat (Enumerable.Repeat ("Java calls C#. ", 100)));

		// An app's content to sign: Java writes it out through Write.
		class TypedText : Java.Lang.Object, ICMSTypedData {
			/// <summary>
			/// Each read builds a new Java byte array from Text, and TransferLocalRef hands the
			/// local reference from NewArray to the wrapper, which then owns and releases it.
			/// </summary>
			public Java.Lang.Object Content => new Java.Lang.Object (JNIEnv.NewArray (Text), JniHandleOwnership.TransferLocalRef);
			public ASN1ObjectIdentifier ContentType => Fixtures.Oid ("1.2.840.113549.1.7.1");
			public void Write (Stream stream) => stream.Write (Text, 0, Text.Length);
		}

		// Records the parameters Java hands over, then lets Java's default generator build the table.
		class Attributes : Java.Lang.Object, ICMSAttributeTableGenerator {
			public IDictionary Seen;
			/// <summary>
			/// Seen is assigned inside the call argument, before the default generator runs, so the
			/// test can inspect the map Java passed even though the table itself comes from Java.
			/// </summary>
			public AttributeTable GetAttributes (IDictionary parameters) => new DefaultSignedAttributeTableGenerator ().GetAttributes (Seen = parameters);
		}

		/// <summary>
		/// With no generator the builder keeps its default signed attributes; passing true to
		/// Generate encapsulates the content, which the re-parsing test reads back.
		/// </summary>
		static CMSSignedData Sign (ICMSAttributeTableGenerator attributes = null)
		{
			var builder = new SignerInfoGeneratorBuilder (new JcaDigestCalculatorProviderBuilder ().Build ());
			if (attributes != null)
				builder.SetSignedAttributeGenerator (attributes);
			var signer = builder.Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private), Fixtures.SelfSignedHolder (Fixtures.Rsa));
			var generator = new CMSSignedDataGenerator ();
			Fixtures.AddSigner (generator, signer);
			return generator.Generate (new TypedText (), true);
		}

		[Fact]
		public void CompressedDataThroughDotNetStreams ()
		{
			var packed = new MemoryStream ();
			// Disposing the output stream closes the compressed stream before packed is measured
			// or read, so everything written on close is included.
			using (var output = new CMSCompressedDataStreamGenerator ().Open (packed, Jni.New<IOutputCompressor> ("org/spongycastle/cms/jcajce/ZlibCompressor", "()V")))
				output.Write (Text, 0, Text.Length);
			Assert.True (packed.Length < Text.Length / 4);
			Assert.Equal (Text, Expand (packed.ToArray ()));

			var tampered = packed.ToArray ();
			tampered [tampered.Length - 13] ^= 1; // zlib's Adler-32 checksum, before six end-of-contents octets
			// The altered stream must fail expansion with zlib's own message, which surfaces from
			// Java as Java.IO.IOException rather than as a CMS exception.
			Assert.Equal ("incorrect data check", Assert.Throws<Java.IO.IOException> (() => Expand (tampered)).Message);
		}

		static byte [] Expand (byte [] packed)
		{
			var parser = new CMSCompressedDataParser (new MemoryStream (packed));
			var unpacked = new MemoryStream ();
			parser.GetContent (Jni.New<IInputExpanderProvider> ("org/spongycastle/cms/jcajce/ZlibExpanderProvider", "()V")).ContentStream.CopyTo (unpacked);
			return unpacked.ToArray ();
		}

		[Fact]
		public void JavaWritesManagedContentIntoSignedData ()
		{
			var encoded = Jni.CallBytes (Sign (), "getEncoded");
			// Re-parsing the encoding through the Java constructor shows that the content was
			// written into the encoded structure and was not just kept by the generated object.
			var parsed = Jni.New<Java.Lang.Object> ("org/spongycastle/cms/CMSSignedData", "([B)V", Jni.Bytes (encoded));
			var content = Jni.Call<Java.Lang.Object> (parsed, "getSignedContent", "()Lorg/spongycastle/cms/CMSTypedData;");
			Assert.Equal (Text, (byte []) JNIEnv.GetArray (Jni.Call (content, "getContent", "()Ljava/lang/Object;"), JniHandleOwnership.TransferLocalRef, typeof (byte)));
		}

		[Fact]
		public void AttributeGeneratorReceivesJavasParameterMap ()
		{
			var attributes = new Attributes ();
			Sign (attributes);
			// The digest Java put in the map must equal .NET's own SHA-256 of Text, showing that
			// the bytes written by TypedText.Write were the bytes Java hashed.
			Assert.Equal (SHA256.HashData (Text), (byte []) attributes.Seen ["digest"]);
			Assert.Equal ("1.2.840.113549.1.7.1", attributes.Seen ["contentType"].ToString ());
			Assert.Equal ("SHA256", new DefaultAlgorithmNameFinder ().GetAlgorithmName ((AlgorithmIdentifier) attributes.Seen ["digestAlgID"]));
		}
	}
}
