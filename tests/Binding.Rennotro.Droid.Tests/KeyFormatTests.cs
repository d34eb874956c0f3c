// PKCS#8, PEM, CRMF and EAC through the binding; Bouncy Castle classes the binding lacks are made
// with raw JNI.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Security;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.Crmf;
using Org.Spongycastle.Asn1.Pkcs;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Cert;
using Org.Spongycastle.Cert.Crmf.Jcajce;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Cms.Jcajce;
using Org.Spongycastle.Eac.Operator.Jcajce;
using Org.Spongycastle.Openssl;
using Org.Spongycastle.Openssl.Jcajce;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Pkcs;
using Xunit;

namespace Binding.Rennotro.Droid.Tests {

	public class KeyFormatTests {
		/// <summary>
		/// JNI type signature of ASN1ObjectIdentifier; "(" + Oid + ")V" is a constructor taking one
		/// identifier, and the same string is the field type that Constant reads.
		/// </summary>
		const string Oid = "Lorg/spongycastle/asn1/ASN1ObjectIdentifier;";

		/// <summary>
		/// Reads a static identifier field such as PKCS8Generator.AES_256_CBC or
		/// CMSAlgorithm.AES128_CBC.
		/// </summary>
		static ASN1ObjectIdentifier Constant (string cls, string name) => Jni.Static<ASN1ObjectIdentifier> (cls, name, Oid);

		/// <summary>
		/// Password parameters are Java char arrays ([C), so the string is passed as a new char[].
		/// </summary>
		static JValue Chars (string s) => new JValue (JNIEnv.NewArray (s.ToCharArray ()));

		/// <summary>
		/// Builds a fresh AES_256_CBC password encryptor on the BC provider with the password
		/// "secret", which Decrypt must be given to open its output.
		/// </summary>
		static IOutputEncryptor PasswordEncryptor () =>
			Jni.Call<IOutputEncryptor> (WithBc ("org/spongycastle/pkcs/jcajce/JcePKCSPBEOutputEncryptorBuilder", "(" + Oid + ")V",
				new JValue (Constant ("org/spongycastle/openssl/PKCS8Generator", "AES_256_CBC"))), "build", "([C)Lorg/spongycastle/operator/OutputEncryptor;", Chars ("secret"));

		/// <summary>
		/// The named builder class is constructed with AES128_CBC and built without setting a
		/// provider; the CRMF and CMS builders share this shape.
		/// </summary>
		static IOutputEncryptor CmsEncryptor (string builder) =>
			Jni.Call<IOutputEncryptor> (Jni.New<Java.Lang.Object> (builder, "(" + Oid + ")V", new JValue (Constant ("org/spongycastle/cms/CMSAlgorithm", "AES128_CBC"))),
				"build", "()Lorg/spongycastle/operator/OutputEncryptor;");

		// Bouncy Castle's own provider for password and CRMF ciphers: SunJCE maps the AES OIDs to
		// NoPadding and refuses keys named by OID.
		static readonly Lazy<Java.Lang.Object> Bc = new Lazy<Java.Lang.Object> (() => Jni.New<Java.Lang.Object> ("org/spongycastle/jce/provider/BouncyCastleProvider", "()V"));

		/// <summary>
		/// setProvider returns the builder itself, so its return signature is the builder's own
		/// class and the result is the configured builder.
		/// </summary>
		static Java.Lang.Object WithBc (string cls, string sig, params JValue [] args) =>
			Jni.Call<Java.Lang.Object> (Jni.New<Java.Lang.Object> (cls, sig, args), "setProvider", "(Ljava/security/Provider;)L" + cls + ";", new JValue (Bc.Value));

		/// <summary>
		/// Passes the key's encoded bytes as the Object argument of getInstance, so cls parses
		/// them, for example a PKCS#8 encoding into PrivateKeyInfo.
		/// </summary>
		static T Info<T> (string cls, IKey key) where T : Java.Lang.Object =>
			Jni.CallStatic<T> (cls, "getInstance", "(Ljava/lang/Object;)L" + cls + ";", Jni.Bytes (key.GetEncoded ()));

		/// <summary>
		/// Decrypts with a BC-backed decryptor provider for the given password and returns the
		/// encoding of the resulting PrivateKeyInfo; the test below expects PKCSException for a
		/// wrong password.
		/// </summary>
		static byte [] Decrypt (PKCS8EncryptedPrivateKeyInfo info, string password)
		{
			var provider = Jni.Call<Java.Lang.Object> (WithBc ("org/spongycastle/pkcs/jcajce/JcePKCSPBEInputDecryptorProviderBuilder", "()V"),
				"build", "([C)Lorg/spongycastle/operator/InputDecryptorProvider;", Chars (password));
			return Jni.CallBytes (Jni.Call<PrivateKeyInfo> (info, "decryptPrivateKeyInfo", "(Lorg/spongycastle/operator/InputDecryptorProvider;)Lorg/spongycastle/asn1/pkcs/PrivateKeyInfo;", new JValue (provider)), "getEncoded");
		}

		[Fact]
		public void EncryptedPrivateKeyInfoOpensOnlyWithItsPassword ()
		{
			var key = Fixtures.Rsa.Private;
			var encrypted = new PKCS8EncryptedPrivateKeyInfoBuilder (Info<PrivateKeyInfo> ("org/spongycastle/asn1/pkcs/PrivateKeyInfo", key)).Build (PasswordEncryptor ());
			Assert.Equal (key.GetEncoded (), Decrypt (encrypted, "secret"));
			Assert.Throws<PKCSException> (() => Decrypt (encrypted, "wrong"));
		}

		[Fact]
		public void PemWriterOutputIsReadBackByPemParser ()
		{
			var key = Fixtures.Rsa.Private;
			var text = Jni.New<Java.IO.Writer> ("java/io/StringWriter", "()V");
			var pem = new JcaPEMWriter (text);
			pem.WriteObject (Fixtures.SelfSigned (Fixtures.Rsa));
			// The cast selects the Object overload of WriteObject for the raw key.
			pem.WriteObject ((Java.Lang.Object) key);
			pem.WriteObject (new JcaPKCS8Generator (key, null));
			pem.WriteObject (new JcaPKCS8Generator (key, PasswordEncryptor ()));
			// Flush pushes buffered PEM text into the StringWriter before its toString is read.
			pem.Flush ();
			string s = text.ToString ();
			// There is one BEGIN header per written object, in write order; the raw key, the
			// PKCS#8 generator without an encryptor and the one with PasswordEncryptor give three
			// different key headers.
			Assert.Equal (new [] { "CERTIFICATE", "RSA PRIVATE KEY", "PRIVATE KEY", "ENCRYPTED PRIVATE KEY" }, Regex.Matches (s, "-----BEGIN (.+)-----").Select (m => m.Groups [1].Value));

			// The StringReader's local reference from NewLocal is passed straight into the
			// PEMParser constructor.
			var parser = Jni.New<Java.Lang.Object> ("org/spongycastle/openssl/PEMParser", "(Ljava/io/Reader;)V", new JValue (Jni.NewLocal ("java/io/StringReader", "(Ljava/lang/String;)V", Jni.Str (s))));
			var read = Enumerable.Range (0, 4).Select (_ => Jni.Call<Java.Lang.Object> (parser, "readObject", "()Ljava/lang/Object;")).ToArray ();
			// GetType checks the managed wrapper types, so each Java result must map to its bound
			// class; the fourth block opens again with "secret".
			Assert.Equal (new [] { typeof (X509CertificateHolder), typeof (PEMKeyPair), typeof (PrivateKeyInfo), typeof (PKCS8EncryptedPrivateKeyInfo) }, read.Select (o => o.GetType ()));
			Assert.Equal (key.GetEncoded (), Decrypt ((PKCS8EncryptedPrivateKeyInfo) read [3], "secret"));
		}

		[Fact]
		public void PemKeyConverterMakesKeysThatSignAndVerify ()
		{
			var info = Info<PrivateKeyInfo> ("org/spongycastle/asn1/pkcs/PrivateKeyInfo", Fixtures.Rsa.Private);
			var publicInfo = Info<SubjectPublicKeyInfo> ("org/spongycastle/asn1/x509/SubjectPublicKeyInfo", Fixtures.Rsa.Public);
			var converter = new JcaPEMKeyConverter ();
			// pair comes from a PEMKeyPair, while apart converts the public and private infos one
			// at a time and joins them in a Java KeyPair.
			var pair = converter.GetKeyPair (Jni.New<PEMKeyPair> ("org/spongycastle/openssl/PEMKeyPair", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/pkcs/PrivateKeyInfo;)V", new JValue (publicInfo), new JValue (info)));
			var apart = Jni.New<KeyPair> ("java/security/KeyPair", "(Ljava/security/PublicKey;Ljava/security/PrivateKey;)V", new JValue (converter.GetPublicKey (publicInfo)), new JValue (converter.GetPrivateKey (info)));
			// Each certificate from one pair is verified with the other pair's public key, and
			// Verify throws on a mismatch, so the two conversions must give the same keys.
			Fixtures.SelfSigned (pair).Verify (apart.Public);
			Fixtures.SelfSigned (apart).Verify (pair.Public);
		}

		[Fact]
		public void CrmfValuesOpenWithTheRecipientKey ()
		{
			var keys = Fixtures.Rsa;
			var certificate = Fixtures.SelfSigned (keys);
			// The wrapper wraps content keys under the recipient's RSA public key, and Open later
			// decrypts them with the matching private key.
			var wrapper = Jni.New<IKeyWrapper> ("org/spongycastle/operator/jcajce/JceAsymmetricKeyWrapper", "(Ljava/security/PublicKey;)V", new JValue (keys.Public));
			var builder = new JcaEncryptedValueBuilder (wrapper, CmsEncryptor ("org/spongycastle/cert/crmf/jcajce/JceCRMFEncryptorBuilder"));
			// Open parses an EncryptedValue, calls the named read method with a BC-backed
			// decryptor generator for the private key, and returns the encoding of the result;
			// type sets the read method's return signature.
			byte [] Open (EncryptedValue value, string read, string type) => Jni.CallBytes (Jni.Call<Java.Lang.Object> (
				Jni.New<Java.Lang.Object> ("org/spongycastle/cert/crmf/EncryptedValueParser", "(Lorg/spongycastle/asn1/crmf/EncryptedValue;)V", new JValue (value)),
				read, "(Lorg/spongycastle/cert/crmf/ValueDecryptorGenerator;)L" + type + ";",
				new JValue (WithBc ("org/spongycastle/cert/crmf/jcajce/JceAsymmetricValueDecryptorGenerator", "(Ljava/security/PrivateKey;)V", new JValue (keys.Private)))), "getEncoded");
			Assert.Equal (Jni.CallBytes (certificate, "getEncoded"), Open (builder.Build (certificate), "readCertificateHolder", "org/spongycastle/cert/X509CertificateHolder"));
			// The build(PrivateKey) overload is called by raw JNI.
			var keyValue = Jni.Call<EncryptedValue> (builder, "build", "(Ljava/security/PrivateKey;)Lorg/spongycastle/asn1/crmf/EncryptedValue;", new JValue (keys.Private));
			Assert.Equal (keys.Private.GetEncoded (), Open (keyValue, "readPrivateKeyInfo", "org/spongycastle/asn1/pkcs/PrivateKeyInfo"));

			// The archive control wraps the private key for the certificate's recipient; its
			// enveloped data is then opened with the private key.
			var archive = new JcaPKIArchiveControlBuilder (keys.Private, new Javax.Security.Auth.X500.X500Principal ("CN=Archive"));
			Jni.Call (archive, "addRecipientGenerator", "(Lorg/spongycastle/cms/RecipientInfoGenerator;)Lorg/spongycastle/cert/crmf/PKIArchiveControlBuilder;",
				new JValue (Jni.NewLocal ("org/spongycastle/cms/jcajce/JceKeyTransRecipientInfoGenerator", "(Ljava/security/cert/X509Certificate;)V", new JValue (certificate))));
			var control = Jni.Call<Java.Lang.Object> (archive, "build", "(Lorg/spongycastle/operator/OutputEncryptor;)Lorg/spongycastle/cert/crmf/PKIArchiveControl;", new JValue (CmsEncryptor ("org/spongycastle/cms/jcajce/JceCMSContentEncryptorBuilder")));
			var store = Jni.Call<Java.Lang.Object> (Jni.Call<Java.Lang.Object> (control, "getEnvelopedData", "()Lorg/spongycastle/cms/CMSEnvelopedData;"), "getRecipientInfos", "()Lorg/spongycastle/cms/RecipientInformationStore;");
			// Single requires exactly one recipient, the one whose generator was added above.
			var recipient = JavaCollection<RecipientInformation>.FromJniHandle (Jni.Call (store, "getRecipients", "()Ljava/util/Collection;"), JniHandleOwnership.TransferLocalRef).Single ();
			var content = Jni.CallBytes (recipient, "getContent", "(Lorg/spongycastle/cms/Recipient;)[B", new JValue (new JceKeyTransEnvelopedRecipient (keys.Private)));
			// Only containment of the key's encoding in the decrypted content is checked, compared
			// as hex.
			Assert.Contains (Convert.ToHexString (keys.Private.GetEncoded ()), Convert.ToHexString (content));
		}

		/// <summary>
		/// Writes data through the operator's Java output stream wrapped as a .NET Stream;
		/// disposing it closes the Java stream before the signature or verification result is read.
		/// </summary>
		static void Write (IJavaObject op, byte [] data)
		{
			using (var stream = OutputStreamInvoker.FromJniHandle (Jni.Call (op, "getOutputStream", "()Ljava/io/OutputStream;"), JniHandleOwnership.TransferLocalRef))
				stream.Write (data);
		}

		[Fact]
		public void EacSignatureVerifiesOnlyForTheSignedData ()
		{
			var algorithm = Constant ("org/spongycastle/asn1/eac/EACObjectIdentifiers", "id_TA_ECDSA_SHA_256");
			var signer = new JcaEACSignerBuilder ().Build (algorithm, Fixtures.Ec.Private);
			Write (signer, new byte [] { 1, 2, 3 });
			var signature = Jni.CallBytes (signer, "getSignature");
			// Each check builds a new verifier, so bytes written for one check never reach
			// another.
			bool Verifies (byte [] data)
			{
				var verifier = new JcaEACSignatureVerifierBuilder ().Build (algorithm, Fixtures.Ec.Public);
				Write (verifier, data);
				return Jni.CallBool (verifier, "verify", "([B)Z", Jni.Bytes (signature));
			}
			Assert.True (Verifies (new byte [] { 1, 2, 3 }));
			// Changing the last byte from 3 to 4 must make verification fail.
			Assert.False (Verifies (new byte [] { 1, 2, 4 }));
		}
	}
}
