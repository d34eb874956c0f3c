/*
 * Round-trips CMS enveloped and authenticated data through the binding. Envelope and Authenticate
 * hand recipient-info generators to Write, which encrypts or MACs one fixed plaintext into bytes.
 * Open and Parse read those bytes back, and Content gives one recipient record plus a matching
 * recipient object to recover the plaintext. The recipients cover RSA key transport, shared keys,
 * passwords and EC key agreement, in both JCE and lightweight forms. The static constructor
 * registers a provider once, before the first test instance, and the last test wraps and unwraps a
 * content key directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Security;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Cms.BC;
using Org.Spongycastle.Cms.Jcajce;
using Org.Spongycastle.Crypto;
using Org.Spongycastle.Crypto.Params;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Operator.BC;
using Org.Spongycastle.Operator.Jcajce;
using Xunit;
using JObject = Java.Lang.Object;

namespace Binding.Rennotro.Droid.Tests {

	public class CmsEnvelopedTests {
		const string Aes128Cbc = "2.16.840.1.101.3.4.1.2", Aes128Wrap = "2.16.840.1.101.3.4.1.5", RsaEncryption = "1.2.840.113549.1.1.1";
		/// <summary>
		/// Kek is the 16 bytes 1 through 16, and Cek is the same bytes reversed (16 down to 1).
		/// Because they differ, an unwrap that returned the wrapping key instead of the wrapped one
		/// would fail.
		/// </summary>
		static readonly byte [] Plain = Encoding.ASCII.GetBytes ("enveloped for a recipient"), Kek = Enumerable.Range (1, 16).Select (i => (byte) i).ToArray (), Cek = Kek.Reverse ().ToArray ();
		static readonly char [] Password = "secret".ToCharArray ();

		// ECDH with a KDF and the DESede MAC come from the Bouncy Castle provider, registered as an app does.
		static unsafe CmsEnvelopedTests ()
		{
			IntPtr security = JNIEnv.FindClass ("java/security/Security");
			var provider = new JValue (Jni.NewLocal ("org/spongycastle/jce/provider/BouncyCastleProvider", "()V"));
			// Passes the one JValue as the argument array, which is why the constructor is unsafe;
			// the int result of addProvider is ignored.
			JNIEnv.CallStaticIntMethod (security, JNIEnv.GetStaticMethodID (security, "addProvider", "(Ljava/security/Provider;)I"), &provider);
		}

		/// <summary>
		/// The identifier carries only the OID, with no parameters.
		/// </summary>
		static AlgorithmIdentifier AlgId (string id) => Jni.New<AlgorithmIdentifier> ("org/spongycastle/asn1/x509/AlgorithmIdentifier", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", new JValue (Fixtures.Oid (id)));
		static KeyParameter KeyParam (byte [] key) => Jni.New<KeyParameter> ("org/spongycastle/crypto/params/KeyParameter", "([B)V", Jni.Bytes (key));
		static Javax.Crypto.ISecretKey Secret (byte [] key) => Jni.New<Javax.Crypto.ISecretKey> ("javax/crypto/spec/SecretKeySpec", "([BLjava/lang/String;)V", Jni.Bytes (key), Jni.Str ("AES"));
		/// <summary>
		/// Constructs org/spongycastle/cms/jcajce/&lt;builder&gt; from the OID, calls its build(),
		/// and types the result as org/spongycastle/operator/&lt;type&gt;.
		/// </summary>
		static T Build<T> (string builder, string oid, string type) where T : class, IJavaObject =>
			Jni.Call<T> (Jni.New<JObject> ("org/spongycastle/cms/jcajce/" + builder, "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", new JValue (Fixtures.Oid (oid))), "build", "()Lorg/spongycastle/operator/" + type + ";");

		/// <summary>
		/// The recipient is the shared self-signed RSA holder, so Fixtures.Rsa.Private is the key
		/// that opens it.
		/// </summary>
		static JObject KeyTrans () => new BcRSAKeyTransRecipientInfoGenerator (Fixtures.SelfSignedHolder (Fixtures.Rsa));
		static KeyAgreeRecipientInfoGenerator KeyAgree ()
		{
			// Each call creates a new EC sender pair, while the recipient side stays the shared EC
			// certificate.
			KeyPair sender = Fixtures.NewKeyPair ("EC", 256);
			var generator = Jni.New<KeyAgreeRecipientInfoGenerator> ("org/spongycastle/cms/jcajce/JceKeyAgreeRecipientInfoGenerator",
				"(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/PrivateKey;Ljava/security/PublicKey;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V",
				new JValue (Fixtures.Oid ("1.3.133.16.840.63.0.2")), new JValue (sender.Private), new JValue (sender.Public), new JValue (Fixtures.Oid (Aes128Wrap)));
			// addRecipient returns a generator reference that is not needed, so its local
			// reference is released right away.
			JNIEnv.DeleteLocalRef (Jni.Call (generator, "addRecipient", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipientInfoGenerator;",
				new JValue (Fixtures.SelfSigned (Fixtures.Ec, signatureAlgorithm: "SHA256withECDSA"))));
			return generator;
		}

		static byte [] Write (JObject generator, Func<Stream, Stream> open, params JObject [] recipients)
		{
			// Every recipient must be added before open writes the recipient infos, so this loop
			// runs before open is called.
			foreach (var recipient in recipients)
				Jni.CallVoid (generator, "addRecipientInfoGenerator", "(Lorg/spongycastle/cms/RecipientInfoGenerator;)V", new JValue (recipient));
			var output = new MemoryStream ();
			// Disposing the content stream finishes the CMS structure, so output holds the full
			// encoding only after this block.
			using (var content = open (output))
				content.Write (Plain);
			return output.ToArray ();
		}

		static byte [] Envelope (params JObject [] recipients)
		{
			var generator = new CMSEnvelopedDataStreamGenerator ();
			// A new content encryptor is built for each envelope, using AES-128-CBC.
			return Write (generator, o => generator.Open (o, Build<IOutputEncryptor> ("JceCMSContentEncryptorBuilder", Aes128Cbc, "OutputEncryptor")), recipients);
		}

		/// <summary>
		/// TransferLocalRef gives the returned collection reference to the wrapper before it is
		/// copied into an array.
		/// </summary>
		static RecipientInformation [] Infos (RecipientInformationStore store) =>
			JavaCollection<RecipientInformation>.FromJniHandle (Jni.Call (store, "getRecipients", "()Ljava/util/Collection;"), JniHandleOwnership.TransferLocalRef).ToArray ();

		/// <summary>
		/// Decrypts or checks through the given recipient and throws CMSException when the key or
		/// password does not match.
		/// </summary>
		static byte [] Content (RecipientInformation info, IJavaObject recipient) =>
			Jni.CallBytes (info, "getContent", "(Lorg/spongycastle/cms/Recipient;)[B", new JValue (recipient));

		// The parser streams its content, so each recipient reads its own parser.
		static byte [] Open (byte [] cms, int index, IJavaObject recipient) => Content (Infos (new CMSEnvelopedDataParser (cms).RecipientInfos) [index], recipient);

		[Fact]
		public void KeyTransportRecipientsDecryptEnvelopedData ()
		{
			byte [] cms = Envelope (KeyTrans ());
			Assert.Equal (Plain, Open (cms, 0, new JceKeyTransEnvelopedRecipient (Fixtures.Rsa.Private)));
			Assert.Equal (Plain, Open (cms, 0, new BcRSAKeyTransEnvelopedRecipient (Fixtures.Param (Fixtures.Rsa.Private))));
			var parser = new CMSEnvelopedDataParser (cms);
			// Converts the content-encryption identifier into JCA parameters, so the IV can be
			// compared in both directions.
			AlgorithmParameters iv = new JceAlgorithmIdentifierConverter ().GetAlgorithmParameters (parser.ContentEncryptionAlgorithm);
			Assert.Equal (parser.GetEncryptionAlgParams (), Jni.CallBytes (iv, "getEncoded"));
			// Converting those parameters back must give an identifier equal to the parsed one
			// under Java equals.
			Assert.True (Jni.CallBool (new JcaAlgorithmParametersConverter ().GetAlgorithmIdentifier (Fixtures.Oid (Aes128Cbc), iv), "equals", "(Ljava/lang/Object;)Z", new JValue (parser.ContentEncryptionAlgorithm)));
		}

		[Fact]
		public void SharedKeyRecipientsDecryptEnvelopedData ()
		{
			// Two records, with ids {1} and {2}, wrap the same content key under the same Kek, one
			// through lightweight code and one through JCE. So one recipient opens either index,
			// whatever order the set keeps.
			byte [] cms = Envelope (new BcKEKRecipientInfoGenerator (new byte [] { 1 }, new BcAESSymmetricKeyWrapper (KeyParam (Kek))),
				new JceKEKRecipientInfoGenerator (new byte [] { 2 }, Secret (Kek)));
			Assert.Equal (Plain, Open (cms, 0, new JceKEKEnvelopedRecipient (Secret (Kek))));
			Assert.Equal (Plain, Open (cms, 1, new JceKEKEnvelopedRecipient (Secret (Kek))));
		}

		static JObject PasswordRecipient (char [] password) =>
			Jni.New<JObject> ("org/spongycastle/cms/jcajce/JcePasswordEnvelopedRecipient", "([C)V", new JValue (JNIEnv.NewArray (password)));

		[Fact]
		public void PasswordRecipientDecryptsEnvelopedData ()
		{
			byte [] cms = Envelope (new BcPasswordRecipientInfoGenerator (Fixtures.Oid (Aes128Cbc), Password));
			Assert.Equal (Plain, Open (cms, 0, PasswordRecipient (Password)));
		}

		[Fact]
		public void KeyAgreementRecipientDecryptsEnvelopedData ()
		{
			byte [] cms = Envelope (KeyAgree ());
			// The first record must parse as key agreement information before it is decrypted.
			Assert.IsType<KeyAgreeRecipientInformation> (Infos (new CMSEnvelopedDataParser (cms).RecipientInfos) [0]);
			Assert.Equal (Plain, Open (cms, 0, new JceKeyAgreeEnvelopedRecipient (Fixtures.Ec.Private)));
		}

		// BER-encoded recipients keep the order they were added in (a DER set sorts them).
		static byte [] Authenticate (params JObject [] recipients)
		{
			var generator = new CMSAuthenticatedDataStreamGenerator ();
			generator.SetBEREncodeRecipients (true);
			return Write (generator, o => generator.Open (o, Build<IMacCalculator> ("JceCMSMacCalculatorBuilder", "1.2.840.113549.3.7", "MacCalculator")), recipients);
		}

		/// <summary>
		/// Parses the whole buffer at once, not as a stream, and returns the data object for getMac
		/// alongside its recipient records.
		/// </summary>
		static (JObject data, RecipientInformation [] infos) Parse (byte [] cms)
		{
			var data = Jni.New<JObject> ("org/spongycastle/cms/CMSAuthenticatedData", "([B)V", Jni.Bytes (cms));
			return (data, Infos (Jni.Call<RecipientInformationStore> (data, "getRecipientInfos", "()Lorg/spongycastle/cms/RecipientInformationStore;")));
		}

		[Fact]
		public void AuthenticatedDataChecksOutForEachRecipient ()
		{
			// The three recipient kinds are added in this order, and the recipients array below
			// must follow the same order.
			var (data, infos) = Parse (Authenticate (KeyTrans (), KeyAgree (), new BcPasswordRecipientInfoGenerator (Fixtures.Oid (Aes128Cbc), Password)));
			IJavaObject [] recipients = { new JceKeyTransAuthenticatedRecipient (Fixtures.Rsa.Private),
				new JceKeyAgreeAuthenticatedRecipient (Fixtures.Ec.Private), new JcePasswordAuthenticatedRecipient (Password) };
			for (int i = 0; i < recipients.Length; i++) {
				// Content must run first, since it computes the MAC that infos[i] reports next.
				Assert.Equal (Plain, Content (infos [i], recipients [i]));
				Assert.Equal (Jni.CallBytes (data, "getMac"), Jni.CallBytes (infos [i], "getMac"));
			}
		}

		[Fact]
		public void WrongKeyPasswordOrTamperedContentFails ()
		{
			// A freshly generated RSA key cannot unwrap the content key.
			Assert.ThrowsAny<CMSException> (() => Open (Envelope (KeyTrans ()), 0, new JceKeyTransEnvelopedRecipient (Fixtures.NewKeyPair ("RSA", 1024).Private)));
			Assert.ThrowsAny<CMSException> (() => Open (Envelope (new BcPasswordRecipientInfoGenerator (Fixtures.Oid (Aes128Cbc), Password)), 0, PasswordRecipient ("wrong".ToCharArray ())));

			byte [] cms = Authenticate (KeyTrans ());
			// Plaintext is stored unencrypted in authenticated data, so its first occurrence is
			// found and one bit of it is flipped; an index of -1 would throw here.
			cms [cms.AsSpan ().IndexOf (Plain)] ^= 1;
			var (data, infos) = Parse (cms);
			// Reading the content does not throw, but it computes the MAC over the altered bytes.
			Content (infos [0], new JceKeyTransAuthenticatedRecipient (Fixtures.Rsa.Private));
			Assert.NotEqual (Jni.CallBytes (data, "getMac"), Jni.CallBytes (infos [0], "getMac"));
		}

		// Wraps an AES content key, unwraps it, and reads back the key bytes (Bc unwrappers hold a byte[], Jce ones a Key).
		static byte [] RoundTrip (Func<GenericKey, byte []> wrap, Func<AlgorithmIdentifier, byte [], GenericKey> unwrap)
		{
			// The content key Cek, labelled AES-128-CBC, is what every wrapper must return
			// unchanged.
			var cek = Jni.New<GenericKey> ("org/spongycastle/operator/GenericKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)V", new JValue (AlgId (Aes128Cbc)), Jni.Bytes (Cek));
			IntPtr key = Jni.Call (unwrap (AlgId (Aes128Cbc), wrap (cek)), "getRepresentation", "()Ljava/lang/Object;");
			// "[B" is the JNI name of a byte array class; either branch takes ownership of the
			// local reference.
			return JNIEnv.GetClassNameFromInstance (key) == "[B" ? (byte []) JNIEnv.GetArray (key, JniHandleOwnership.TransferLocalRef, typeof (byte))
				: JObject.GetObject<IKey> (key, JniHandleOwnership.TransferLocalRef).GetEncoded ();
		}

		[Fact]
		public void WrappedKeysUnwrapToTheSameKey ()
		{
			// One AES wrap engine serves both the wrapper and the unwrapper built from it.
			var engine = Jni.New<IWrapper> ("org/spongycastle/crypto/engines/AESWrapEngine", "()V");
			var rsa = AlgId (RsaEncryption);
			Assert.Equal (Cek, RoundTrip (new BcAESSymmetricKeyWrapper (KeyParam (Kek)).GenerateWrappedKey, new BcAESSymmetricKeyUnwrapper (KeyParam (Kek)).GenerateUnwrappedKey));
			Assert.Equal (Cek, RoundTrip (new BcSymmetricKeyWrapper (AlgId (Aes128Wrap), engine, KeyParam (Kek)).GenerateWrappedKey,
				new BcSymmetricKeyUnwrapper (AlgId (Aes128Wrap), engine, KeyParam (Kek)).GenerateUnwrappedKey));
			Assert.Equal (Cek, RoundTrip (new JceSymmetricKeyWrapper (Secret (Kek)).GenerateWrappedKey, new JceSymmetricKeyUnwrapper (AlgId (Aes128Wrap), Secret (Kek)).GenerateUnwrappedKey));
			Assert.Equal (Cek, RoundTrip (new BcRSAAsymmetricKeyWrapper (rsa, Fixtures.Param (Fixtures.Rsa.Public)).GenerateWrappedKey, new BcRSAAsymmetricKeyUnwrapper (rsa, Fixtures.Param (Fixtures.Rsa.Private)).GenerateUnwrappedKey));
			// Wraps with lightweight RSA and unwraps with JCE, checking that the two libraries
			// interoperate.
			Assert.Equal (Cek, RoundTrip (new BcRSAAsymmetricKeyWrapper (rsa, Fixtures.Param (Fixtures.Rsa.Public)).GenerateWrappedKey, new JceAsymmetricKeyUnwrapper (rsa, Fixtures.Rsa.Private).GenerateUnwrappedKey));
			// The default size provider reports 128 bits for the AES-128-CBC identifier.
			Assert.Equal (128, DefaultSecretKeySizeProvider.Instance.GetKeySize (AlgId (Aes128Cbc)));
		}
	}
}
