// Keys and certificates that several tests start from, made through the binding.
using System;
using System.Linq;
using Java.Security;
using Java.Security.Cert;
using Android.Runtime;
using Javax.Security.Auth.X500;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Cert;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Crypto.Params;
using Org.Spongycastle.Cert.Jcajce;
using Org.Spongycastle.Operator.Jcajce;

namespace Binding.Rennotro.Droid.Tests {

	static class Fixtures {
		/// <summary>
		/// Generated once per process on first use and shared by every test class.
		/// </summary>
		static readonly Lazy<KeyPair> rsa = new Lazy<KeyPair> (() => NewKeyPair ("RSA", 2048));
		static readonly Lazy<KeyPair> ec = new Lazy<KeyPair> (() => NewKeyPair ("EC", 256));

		public static KeyPair Rsa => rsa.Value;
		public static KeyPair Ec => ec.Value;

		public static KeyPair NewKeyPair (string algorithm, int size)
		{
			var generator = KeyPairGenerator.GetInstance (algorithm);
			// size is the key length in bits for RSA and DSA, and the field size for EC.
			generator.Initialize (size);
			return generator.GenerateKeyPair ();
		}

		/// <summary>
		/// Milliseconds since the Unix epoch, read fresh on each access.
		/// </summary>
		public static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		/// <summary>
		/// Issuer and subject share name, and the pair signs its own certificate, valid from one
		/// minute before now until one day after. signatureAlgorithm must suit the key type, so EC
		/// callers pass SHA256withECDSA.
		/// </summary>
		public static X509CertificateHolder SelfSignedHolder (KeyPair keys, string name = "CN=Test, O=Security", long serial = 1, string signatureAlgorithm = "SHA256withRSA")
		{
			var principal = new X500Principal (name);
			var builder = new JcaX509v3CertificateBuilder (principal, new Java.Math.BigInteger (serial.ToString ()),
				new Java.Util.Date (Now - 60000), new Java.Util.Date (Now + 86400000L), principal, keys.Public);
			return builder.Build (new JcaContentSignerBuilder (signatureAlgorithm).Build (keys.Private));
		}

		/// <summary>
		/// Converts through a cert store; Single throws unless exactly one certificate comes out.
		/// </summary>
		public static X509Certificate ToCertificate (X509CertificateHolder holder) =>
			(X509Certificate) new JcaCertStoreBuilder ().AddCertificate (holder).Build ().GetCertificates (new X509CertSelector ()).Single ();

		/// <summary>
		/// Builds the identifier from its dotted string through JNI.
		/// </summary>
		public static ASN1ObjectIdentifier Oid (string id) => Jni.New<ASN1ObjectIdentifier> ("org/spongycastle/asn1/ASN1ObjectIdentifier", "(Ljava/lang/String;)V", Jni.Str (id));

		// Bouncy Castle's lightweight parameters for a JCA key.
		public static AsymmetricKeyParameter Param (IKey key) => Jni.CallStatic<AsymmetricKeyParameter> ("org/spongycastle/crypto/util/" + (key is IPrivateKey ? "Private" : "Public") + "KeyFactory",
			"createKey", "([B)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", Jni.Bytes (key.GetEncoded ()));

		// CMSSignedGenerator.addSignerInfoGenerator is not bound.
		public static void AddSigner (CMSSignedGenerator generator, SignerInfoGenerator signer) =>
			Jni.CallVoid (generator, "addSignerInfoGenerator", "(Lorg/spongycastle/cms/SignerInfoGenerator;)V", new JValue (signer.Handle));

		public static X509Certificate SelfSigned (KeyPair keys, string name = "CN=Test, O=Security", long serial = 1, string signatureAlgorithm = "SHA256withRSA") =>
			ToCertificate (SelfSignedHolder (keys, name, serial, signatureAlgorithm));
	}
}
