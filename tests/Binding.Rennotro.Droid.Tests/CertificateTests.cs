/*
 * Tests certificate issuance and signature checks through the Spongycastle binding, calling
 * through the Jni helper for constructors and methods the binding leaves out. Static helpers build
 * JCA or lightweight RSA signers, issue v3 leaves under a given issuer, and call isSignatureValid
 * on holder objects. The tests combine these with the shared RSA and EC key pairs and self-signed
 * certificates from Fixtures. Each test issues one artefact (a v3 or v1 certificate, a CRL, an
 * attribute certificate, a PKCS#10 request or a bare signature). It then checks that the matching
 * key accepts it and that another key or changed content does not.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Security;
using Java.Security.Cert;
using Javax.Security.Auth.X500;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.X500;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Cert;
using Org.Spongycastle.Cert.Jcajce;
using Org.Spongycastle.Crypto.Params;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Operator.BC;
using Org.Spongycastle.Operator.Jcajce;
using Org.Spongycastle.Pkcs;
using Xunit;
using BigInteger = Java.Math.BigInteger;
using Date = Java.Util.Date;

namespace Binding.Rennotro.Droid.Tests {

	public class CertificateTests {
		/// <summary>
		/// Every signature case signs these bytes, and the negative case signs a copy with one bit
		/// flipped.
		/// </summary>
		static readonly byte [] Data = Encoding.ASCII.GetBytes ("content to sign");
		/// <summary>
		/// This is recomputed on each access: 60000 ms, one minute before now, so an issued object
		/// is valid as soon as it is built.
		/// </summary>
		static Date Before => new Date (Fixtures.Now - 60000);
		/// <summary>
		/// This is also recomputed per access: 86400000 ms, one day after now, which ends every
		/// validity window built here.
		/// </summary>
		static Date After => new Date (Fixtures.Now + 86400000L);
		/// <summary>
		/// A second RSA pair, generated only on the first read of Value, whose public key must fail
		/// to verify what the shared RSA key signed.
		/// </summary>
		static readonly Lazy<KeyPair> Other = new Lazy<KeyPair> (() => Fixtures.NewKeyPair ("RSA", 2048));

		// Raw JNI for inputs the binding does not bind.
		static T Make<T> (string cls, string value) where T : class, IJavaObject => Jni.New<T> (cls, "(Ljava/lang/String;)V", Jni.Str (value));
		/// <summary>
		/// Calls isSignatureValid by name on whatever holder is passed: a certificate, CRL,
		/// attribute certificate or request. The negative asserts rely on a mismatched key giving
		/// false rather than throwing.
		/// </summary>
		static bool SignatureValid (IJavaObject signed, IContentVerifierProvider provider) =>
			Jni.CallBool (signed, "isSignatureValid", "(Lorg/spongycastle/operator/ContentVerifierProvider;)Z", new JValue (provider));
		static IContentSigner BcRsaSigner (IPrivateKey key)
		{
			// A JCA signer is built only to read its SHA256withRSA algorithm identifier, from
			// which the default finder derives the digest identifier the lightweight builder
			// needs.
			var sigAlg = new JcaContentSignerBuilder ("SHA256withRSA").Build (key).AlgorithmIdentifier;
			return new BcRSAContentSignerBuilder (sigAlg, new DefaultDigestAlgorithmIdentifierFinder ().Find (sigAlg)).Build (Fixtures.Param (key));
		}

		/// <summary>
		/// The issuer name comes from issuer, and the serial passes through its decimal string. The
		/// signer must hold the issuer's private key, or Verify against the issuer key fails.
		/// </summary>
		static X509Certificate Issue (X509Certificate issuer, string subject, long serial, IPublicKey key, IContentSigner signer, byte [] ski = null)
		{
			var builder = new JcaX509v3CertificateBuilder (issuer, new BigInteger (serial.ToString ()), Before, After, new X500Principal (subject), key);
			// When ski is given, it is added as a non-critical extension with those exact bytes as
			// its value.
			if (ski != null)
				builder.AddExtension (Fixtures.Oid ("2.5.29.14"), false, ski);
			return Fixtures.ToCertificate (builder.Build (signer));
		}

		[Fact]
		public void IssuesV3CertificateWithSubjectKeyIdentifierUnderTwoSignerFamilies ()
		{
			var ca = Fixtures.SelfSigned (Fixtures.Rsa, "CN=Issuer CA");
			// The DER encoding of a subject key identifier derived from the EC public key, which
			// is the same key the leaf certifies.
			byte [] ski = Jni.CallBytes (new JcaX509ExtensionUtils ().CreateSubjectKeyIdentifier (Fixtures.Ec.Public), "getEncoded");
			// Two signers of the same algorithm, one JCA and one lightweight, must yield
			// certificates that pass identical checks.
			foreach (var signer in new [] { new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private), BcRsaSigner (Fixtures.Rsa.Private) }) {
				var cert = Issue (ca, "CN=Leaf", 77, Fixtures.Ec.Public, signer, ski);
				cert.Verify (Fixtures.Rsa.Public);
				Assert.Equal ("CN=Leaf", cert.SubjectX500Principal.Name);
				Assert.Equal ("77", cert.SerialNumber.ToString ());
				Assert.Equal (3, cert.Version);
				// The extension value comes back wrapped in one more OCTET STRING: tag 4, then a
				// single length byte, which holds only while ski is under 128 bytes. For example,
				// a 22-byte ski gives 4, 22 followed by those 22 bytes.
				Assert.Equal (new byte [] { 4, (byte) ski.Length }.Concat (ski), cert.GetExtensionValue ("2.5.29.14"));
				// The CA's RSA key signed the leaf, so checking it against the EC key it certifies
				// must throw.
				Assert.ThrowsAny<GeneralSecurityException> (() => cert.Verify (Fixtures.Ec.Public));
			}
		}

		// An app gets its provider from Java, through raw JNI.
		static Provider JavaProvider (string name) =>
			Jni.CallStatic<Provider> ("java/security/Security", "getProvider", "(Ljava/lang/String;)Ljava/security/Provider;", Jni.Str (name));

		[Fact]
		public void IssuesV1Certificate ()
		{
			// One name serves as both issuer and subject, so this v1 certificate is self-signed
			// and verifies with its own public key.
			var name = new X500Principal ("CN=Version One");
			var holder = new JcaX509v1CertificateBuilder (name, new BigInteger ("11"), Before, After, name, Fixtures.Rsa.Public)
				.Build (new JcaContentSignerBuilder ("SHA256withRSA").SetProvider (JavaProvider ("SunRsaSign")).Build (Fixtures.Rsa.Private));
			// Requesting the same signer from the SunJCE provider must throw a Java exception
			// whose message names that provider.
			Assert.Contains ("SunJCE", Assert.ThrowsAny<Java.Lang.Exception> (() => new JcaContentSignerBuilder ("SHA256withRSA").SetProvider (JavaProvider ("SunJCE")).Build (Fixtures.Rsa.Private)).Message);
			var cert = Fixtures.ToCertificate (holder);
			cert.Verify (Fixtures.Rsa.Public);
			Assert.Equal (1, cert.Version);
			Assert.Equal ("11", cert.SerialNumber.ToString ());
		}

		[Fact]
		public void IssuesCrlThatRevokesOneSerial ()
		{
			var ca = Fixtures.SelfSigned (Fixtures.Rsa, "CN=CRL CA");
			var signer = new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private);
			// The CRL has a single entry, for serial 42, dated now.
			var crlHolder = new JcaX509v2CRLBuilder (ca, new Date (Fixtures.Now)).AddCRLEntry (new BigInteger ("42"), new Date (Fixtures.Now), 1).Build (signer);
			// A cert store converts the holder to a JCA X509CRL, and Single asserts that exactly
			// one CRL came out.
			var crl = (X509CRL) new JcaCertStoreBuilder ().AddCRL (crlHolder).Build ().GetCRLs (new X509CRLSelector ()).Single ();
			// Both leaves share issuer and key, so only the serial separates them: 42 is listed
			// and 43 is not.
			Assert.True (crl.IsRevoked (Issue (ca, "CN=Revoked", 42, Fixtures.Ec.Public, signer)));
			Assert.False (crl.IsRevoked (Issue (ca, "CN=Good", 43, Fixtures.Ec.Public, signer)));
			// Wrapping the JCA CRL back into a holder lets its signature and issuer name be
			// checked on the converted object.
			var back = new JcaX509CRLHolder (crl);
			Assert.True (SignatureValid (back, new JcaContentVerifierProviderBuilder ().Build (Fixtures.Rsa.Public)));
			Assert.Equal ("CN=CRL CA", Jni.Call<Java.Lang.Object> (back, "getIssuer", "()Lorg/spongycastle/asn1/x500/X500Name;").ToString ());
		}

		[Fact]
		public void IssuesAttributeCertificate ()
		{
			var owner = Fixtures.SelfSignedHolder (Fixtures.Ec, "CN=Owner", 3, "SHA256withECDSA");
			var holder = Jni.New<AttributeCertificateHolder> ("org/spongycastle/cert/AttributeCertificateHolder", "(Lorg/spongycastle/cert/X509CertificateHolder;)V", new JValue (owner));
			var issuer = Jni.New<AttributeCertificateIssuer> ("org/spongycastle/cert/AttributeCertificateIssuer", "(Lorg/spongycastle/asn1/x500/X500Name;)V",
				new JValue (Make<X500Name> ("org/spongycastle/asn1/x500/X500Name", "CN=Attribute Authority")));
			// The string is created through JNI, and TransferLocalRef hands its local reference to
			// the managed wrapper.
			var role = Java.Lang.Object.GetObject<IASN1Encodable> (Jni.NewLocal ("org/spongycastle/asn1/DERUTF8String", "(Ljava/lang/String;)V", Jni.Str ("admin")), JniHandleOwnership.TransferLocalRef);
			var attributeCert = new X509v2AttributeCertificateBuilder (holder, issuer, new BigInteger ("5"), Before, After)
				.AddAttribute (Fixtures.Oid ("2.5.24.72"), role)
				.Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private));

			byte [] encoded = Jni.CallBytes (attributeCert, "getEncoded");
			// The role's DER bytes must appear unchanged inside the encoding, and hex strings turn
			// that byte search into a substring test.
			Assert.Contains (Convert.ToHexString (Jni.CallBytes (role, "getEncoded")), Convert.ToHexString (encoded));
			// Parsing the raw bytes anew checks the encoding on its own, apart from the object
			// that built it.
			var parsed = Jni.New<X509AttributeCertificateHolder> ("org/spongycastle/cert/X509AttributeCertificateHolder", "([B)V", Jni.Bytes (encoded));
			Assert.Equal ("5", Jni.Call<Java.Lang.Object> (parsed, "getSerialNumber", "()Ljava/math/BigInteger;").ToString ());
			Assert.True (SignatureValid (parsed, new JcaContentVerifierProviderBuilder ().Build (Fixtures.Rsa.Public)));
			Assert.False (SignatureValid (parsed, new JcaContentVerifierProviderBuilder ().Build (Other.Value.Public)));
		}

		[Fact]
		public void BuildsCertificationRequestThatJavaVerifies ()
		{
			// getInstance(Object) accepts the encoded public key bytes and parses them into the
			// structure the request carries.
			var info = Jni.CallStatic<SubjectPublicKeyInfo> ("org/spongycastle/asn1/x509/SubjectPublicKeyInfo", "getInstance",
				"(Ljava/lang/Object;)Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;", Jni.Bytes (Fixtures.Rsa.Public.GetEncoded ()));
			var request = new PKCS10CertificationRequestBuilder (Make<X500Name> ("org/spongycastle/asn1/x500/X500Name", "CN=Requester"), info)
				.Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private));
			Assert.Equal ("CN=Requester", Jni.Call<Java.Lang.Object> (request, "getSubject", "()Lorg/spongycastle/asn1/x500/X500Name;").ToString ());
			Assert.True (SignatureValid (request, new JcaContentVerifierProviderBuilder ().Build (Fixtures.Rsa.Public)));
			// The same request, checked by the lightweight RSA verifier with the key converted to
			// Bouncy Castle parameters.
			Assert.True (SignatureValid (request, new BcRSAContentVerifierProviderBuilder (new DefaultDigestAlgorithmIdentifierFinder ()).Build (Fixtures.Param (Fixtures.Rsa.Public))));
			Assert.False (SignatureValid (request, new JcaContentVerifierProviderBuilder ().Build (Other.Value.Public)));
		}

		[Fact]
		public void VerifierProvidersAcceptSignatureAndRejectChangedContent ()
		{
			var dsa = Fixtures.NewKeyPair ("DSA", 2048);
			var finder = new DefaultDigestAlgorithmIdentifierFinder ();
			// Each case pairs a key pair and JCA algorithm name with a lightweight verifier
			// provider of the same family, so two implementations check every signature.
			var cases = new (KeyPair keys, string algorithm, IContentVerifierProvider bc) [] {
				(Fixtures.Rsa, "SHA256withRSA", new BcRSAContentVerifierProviderBuilder (finder).Build (Fixtures.Param (Fixtures.Rsa.Public))),
				(Fixtures.Ec, "SHA256withECDSA", new BcECContentVerifierProviderBuilder (finder).Build (Fixtures.Param (Fixtures.Ec.Public))),
				(dsa, "SHA256withDSA", new BcDSAContentVerifierProviderBuilder (finder).Build (Fixtures.Param (dsa.Public))),
			};
			foreach (var (keys, algorithm, bc) in cases) {
				var signer = new JcaContentSignerBuilder (algorithm).Build (keys.Private);
				// Disposing the stream closes it before GetSignature reads the result.
				using (var stream = signer.OutputStream)
					stream.Write (Data, 0, Data.Length);
				byte [] signature = signer.GetSignature ();
				foreach (var provider in new [] { new JcaContentVerifierProviderBuilder ().Build (keys.Public), bc }) {
					Assert.True (Verify (provider, signer.AlgorithmIdentifier, Data, signature), algorithm);
					// Flips the low bit of byte 3, turning 't' (0x74) into 'u' (0x75), so
					// "content" becomes "conuent" and both verifiers must reject the original
					// signature.
					Assert.False (Verify (provider, signer.AlgorithmIdentifier, Data.Select ((b, i) => i == 3 ? (byte) (b ^ 1) : b).ToArray (), signature), algorithm);
				}
			}
		}

		/// <summary>
		/// Each call takes a fresh verifier, streams content into it, and closes the stream before
		/// Verify, so the true and false checks never share state.
		/// </summary>
		static bool Verify (IContentVerifierProvider provider, AlgorithmIdentifier algorithm, byte [] content, byte [] signature)
		{
			var verifier = provider.Get (algorithm);
			using (var stream = verifier.OutputStream)
				stream.Write (content, 0, content.Length);
			return verifier.Verify (signature);
		}

		[Fact]
		public void X500NamesOfIssuedCertificate ()
		{
			var ca = Fixtures.SelfSigned (Fixtures.Rsa, "CN=Name CA");
			var cert = Issue (ca, "CN=Named Leaf", 9, Fixtures.Ec.Public, new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private));
			Assert.Equal ("CN=Named Leaf", JcaX500NameUtil.GetSubject (cert).ToString ());
			Assert.Equal ("CN=Name CA", JcaX500NameUtil.GetIssuer (cert).ToString ());
		}
	}
}
