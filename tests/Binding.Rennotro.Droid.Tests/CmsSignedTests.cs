// CMS signed data through the binding: stream and one-step signing, parsing and verifying,
// counter-signatures and replaced signers, and the default finders and signers a run goes through.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.Runtime;
using Java.Security.Cert;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.Cms;
using Org.Spongycastle.Cert;
using Org.Spongycastle.Cert.Jcajce;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Cms.Jcajce;
using Org.Spongycastle.Crypto.Params;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Operator.BC;
using Org.Spongycastle.Operator.Jcajce;
using Org.Spongycastle.Util;
using Xunit;

namespace Binding.Rennotro.Droid.Tests {

	public class CmsSignedTests {
		/// <summary>
		/// VerifierFor compares signer encryption OIDs with this value; any other value is taken as
		/// RSA.
		/// </summary>
		const string EcdsaWithSha256 = "1.2.840.10045.4.3.2";
		static readonly byte [] Content = Encoding.ASCII.GetBytes ("Signed through the binding.");
		static readonly IDigestCalculatorProvider Digests = new JcaDigestCalculatorProviderBuilder ().Build ();
		static readonly X509CertificateHolder RsaHolder = Fixtures.SelfSignedHolder (Fixtures.Rsa);
		static readonly X509Certificate EcCert = Fixtures.SelfSigned (Fixtures.Ec, "CN=EC", 2, "SHA256withECDSA");
		/// <summary>
		/// Built once and shared by several tests, which clone it before changing any byte.
		/// </summary>
		static readonly Lazy<byte []> Signed = new Lazy<byte []> (SignStream);


		/// <summary>
		/// Wraps certificate holders or JCA certificates, in any mix, in a Java list for
		/// JcaCertStore.
		/// </summary>
		static IStore Store (params Java.Lang.Object [] certificates) =>
			Jni.New<IStore> ("org/spongycastle/cert/jcajce/JcaCertStore", "(Ljava/util/Collection;)V", new JValue (JavaList.ToLocalJniHandle (certificates)));

		/// <summary>
		/// Converts the store to a JCA CertStore and counts every certificate the empty selector
		/// matches.
		/// </summary>
		static int Count (IStore certificates) => new JcaCertStoreBuilder ().AddCertificates (certificates).Build ().GetCertificates (new X509CertSelector ()).Count;

		/// <summary>
		/// Picks the EC certificate for ECDSA signers and the RSA holder otherwise, so each signer
		/// is checked against its own key.
		/// </summary>
		static SignerInformationVerifier VerifierFor (SignerInformation signer) => signer.EncryptionAlgOID == EcdsaWithSha256
			? new JcaSimpleSignerInfoVerifierBuilder ().Build (EcCert)
			: new JcaSignerInfoVerifierBuilder (Digests).Build (RsaHolder);

		static CMSSignedDataGenerator Generator (SignerInfoGenerator signer)
		{
			var generator = new CMSSignedDataGenerator ();
			Fixtures.AddSigner (generator, signer);
			return generator;
		}

		// One-step signing of a CMSProcessableByteArray; Java parses the encoding back.
		static SignerInformation SignOnce (SignerInfoGenerator signer) =>
			Parse (Jni.CallBytes (Generator (signer).Generate (Jni.New<ICMSTypedData> ("org/spongycastle/cms/CMSProcessableByteArray", "([B)V", Jni.Bytes (Content)), true), "getEncoded"))
				.SignerInfos.Signers.Single ();

		/// <summary>
		/// Reads the attribute of that type, takes its value set, and returns the set's text, for
		/// example "[tag]".
		/// </summary>
		static string Values (AttributeTable table, ASN1ObjectIdentifier type) => Jni.CallString (Jni.Call<Java.Lang.Object> (
			Jni.Call<Java.Lang.Object> (table, "get", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/asn1/cms/Attribute;", new JValue (type.Handle)),
			"getAttrValues", "()Lorg/spongycastle/asn1/ASN1Set;"), "toString");

		static byte [] SignStream ()
		{
			var generator = new CMSSignedDataStreamGenerator ();
			// Two signers, RSA with the digest provider and ECDSA through the simple builder, each
			// with its own certificate.
			Fixtures.AddSigner (generator, new JcaSignerInfoGeneratorBuilder (Digests).Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private), RsaHolder));
			Fixtures.AddSigner (generator, new JcaSimpleSignerInfoGeneratorBuilder ().Build ("SHA256withECDSA", Fixtures.Ec.Private, EcCert));
			Jni.CallVoid (generator, "addCertificates", "(Lorg/spongycastle/util/Store;)V", new JValue (Store (RsaHolder, EcCert).Handle));
			var output = new MemoryStream ();
			// The true flag puts the content inside the output, and disposing the stream completes
			// the encoding.
			using (var stream = generator.Open (output, true))
				stream.Write (Content, 0, Content.Length);
			return output.ToArray ();
		}

		static CMSSignedDataParser Parse (byte [] signed, MemoryStream content = null)
		{
			var parser = new CMSSignedDataParser (Digests, signed);
			// The parser streams, and signer infos follow the content, so the content has to be
			// copied or drained before the caller reads them.
			if (content != null)
				parser.SignedContent.ContentStream.CopyTo (content);
			else
				parser.SignedContent.Drain ();
			return parser;
		}

		[Fact]
		public void StreamGeneratorWritesSignedDataJavaParses ()
		{
			var content = new MemoryStream ();
			var parser = Parse (Signed.Value, content);
			Assert.Equal (Content, content.ToArray ());
			Assert.Equal ("1.2.840.113549.1.7.1", parser.SignedContentTypeOID);
			Assert.Equal (2, parser.SignerInfos.Size ());
			Assert.Equal (2, Count (parser.Certificates));
		}

		[Fact]
		public void SignersVerifyAndChangedContentFails ()
		{
			foreach (var signer in Parse (Signed.Value).SignerInfos.Signers) {
				Assert.True (signer.Verify (VerifierFor (signer)));
				// 32 bytes is the SHA-256 digest length.
				Assert.Equal (32, signer.GetContentDigest ().Length);
				Assert.NotEmpty (signer.GetSignature ());
			}
			var tampered = (byte []) Signed.Value.Clone ();
			// Byte 3 of the content is 'n' (0x6E), which becomes 'o' (0x6F), so the digest check
			// fails for both signers.
			tampered [tampered.AsSpan ().IndexOf (Content) + 3] ^= 1;
			foreach (var signer in Parse (tampered).SignerInfos.Signers)
				Assert.Contains ("digest", Assert.Throws<CMSException> (() => signer.Verify (VerifierFor (signer))).Message);
		}

		[Fact]
		public void OneStepSignatureCarriesGeneratedAttributes ()
		{
			var type = Fixtures.Oid ("1.2.3.4");
			// Adds one attribute of the test type with the value "tag" to an empty table; add
			// returns the table that is used.
			var table = Jni.Call<AttributeTable> (Jni.New<AttributeTable> ("org/spongycastle/asn1/cms/AttributeTable", "(Ljava/util/Hashtable;)V", new JValue (Jni.NewLocal ("java/util/Hashtable", "()V"))),
				"add", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/asn1/cms/AttributeTable;",
				new JValue (type.Handle), new JValue (Jni.NewLocal ("org/spongycastle/asn1/DERUTF8String", "(Ljava/lang/String;)V", Jni.Str ("tag"))));
			// The same table feeds the signed and unsigned generators, and the default signed
			// generator adds its own attributes on top.
			var signer = SignOnce (new SignerInfoGeneratorBuilder (Digests).SetSignedAttributeGenerator (new DefaultSignedAttributeTableGenerator (table))
				.SetUnsignedAttributeGenerator (new SimpleAttributeTableGenerator (table)).Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private), RsaHolder));
			Assert.True (signer.Verify (VerifierFor (signer)));
			Assert.Equal ("[tag]", Values (signer.SignedAttributes, type));
			Assert.Equal ("[tag]", Values (signer.UnsignedAttributes, type));
			// The default generator's attributes plus the custom one give five signed attributes.
			Assert.Equal (5, Jni.CallInt (signer.SignedAttributes, "size", "()I"));
		}

		[Fact]
		public void CounterSignedSignerAndCertificatesReplaceTheOriginals ()
		{
			var original = Parse (Signed.Value).SignerInfos.Signers.Single (s => s.EncryptionAlgOID == EcdsaWithSha256);
			// The counter signer is identified by the key identifier bytes 1, 2, 3 instead of a
			// certificate, and it signs the ECDSA signer.
			var counterSigners = Generator (new JcaSimpleSignerInfoGeneratorBuilder ().Build ("SHA256withRSA", Fixtures.Rsa.Private, new byte [] { 1, 2, 3 })).GenerateCounterSigners (original);
			var withSigner = new MemoryStream ();
			// The replacement store holds only the counter-signed ECDSA signer, so the RSA signer
			// is gone from the copy.
			CMSSignedDataParser.ReplaceSigners (new MemoryStream (Signed.Value), new SignerInformationStore (SignerInformation.AddCounterSigners (original, counterSigners)), withSigner);
			var withCertificate = new MemoryStream ();
			// The certificates are replaced by EcCert alone, which is why Count reports 1 below.
			CMSSignedDataParser.ReplaceCertificatesAndCRLs (new MemoryStream (withSigner.ToArray ()), Store (EcCert), null, null, withCertificate);
			var parser = Parse (withCertificate.ToArray ());
			var signer = parser.SignerInfos.Signers.Single ();
			var counter = signer.CounterSignatures.Signers.Single ();
			// The counter signer's encryption OID is RSA, so VerifierFor checks it against the RSA
			// holder.
			Assert.True (signer.Verify (VerifierFor (signer)) && counter.IsCounterSignature && counter.Verify (VerifierFor (counter)));
			// A counter-signature digests the signature value of the signer it signs, so the
			// counter signer's content digest is the SHA-256 of that value.
			Assert.Equal (SHA256.HashData (signer.GetSignature ()), counter.GetContentDigest ());
			Assert.Equal (1, Count (parser.Certificates));
		}

		[Fact]
		public void BufferedBcSignerRunsThroughDefaultFinderAndNameGenerator ()
		{
			CMSConfig.SetSigningEncryptionAlgorithmMapping ("1.2.840.113549.1.1.1", "RSA");
			// A string that is not an OID must be rejected with a Java IllegalArgumentException.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => CMSConfig.SetSigningDigestAlgorithmMapping ("not an oid", "SHA256"));
			var jca = new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private);
			var key = Fixtures.Param (Fixtures.Rsa.Private);
			var bc = new BcRSAContentSignerBuilder (jca.AlgorithmIdentifier, new DefaultDigestAlgorithmIdentifierFinder ().Find (jca.AlgorithmIdentifier));
			var direct = bc.Build (key);
			var bcStream = Jni.Call<BcSignerOutputStream> (direct, "getOutputStream", "()Ljava/io/OutputStream;");
			// Feeds the lightweight signer one byte at a time, while the JCA signer gets the same
			// bytes in one write.
			foreach (var b in Content)
				bcStream.Write (b);
			using (var stream = jca.OutputStream)
				stream.Write (Content, 0, Content.Length);
			// The equal signatures show that the byte-wise lightweight path and the JCA path
			// signed identical input with the same key.
			Assert.Equal (jca.GetSignature (), direct.GetSignature ());
			var finder = new DefaultCMSSignatureEncryptionAlgorithmFinder ();
			var names = new DefaultCMSSignatureAlgorithmNameGenerator ();
			// The buffering wrapper and the default encryption algorithm finder are exercised in a
			// one-step signature.
			var signer = SignOnce (new SignerInfoGeneratorBuilder (Digests, finder).Build (new BufferingContentSigner (bc.Build (key)), RsaHolder));
			// The name generator joins the digest and the found encryption algorithm into
			// "SHA256withRSA".
			Assert.Equal ("SHA256withRSA", names.GetSignatureName (signer.DigestAlgorithmID, finder.FindEncryptionAlgorithm (jca.AlgorithmIdentifier)));
			Assert.True (signer.Verify (new JcaSignerInfoVerifierBuilder (Digests).SetSignatureAlgorithmNameGenerator (names).Build (RsaHolder)));
		}
	}
}
