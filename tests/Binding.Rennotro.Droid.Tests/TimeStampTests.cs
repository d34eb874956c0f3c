// Time stamps: tokens, responses, time-stamped data and the token's content through a
// CMS parser, on a TSA certificate with the critical id-kp-timeStamping extended key usage.
using System;
using System.IO;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Math;
using Java.Security.Cert;
using Java.Util;
using Javax.Security.Auth.X500;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Cert.Jcajce;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Cms.Jcajce;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Operator.Jcajce;
using Org.Spongycastle.Tsp;
using Org.Spongycastle.Tsp.Cms;
using Org.Spongycastle.Util;
using Xunit;
using JObject = Java.Lang.Object;

namespace Binding.Rennotro.Droid.Tests {

	public class TimeStampTests {
		/// <summary>
		/// OIDs passed as strings: the digest algorithm for requests and for the accepted set, and
		/// the TSA policy given to the token generator and accepted by the response generator.
		/// </summary>
		const string Sha256 = "2.16.840.1.101.3.4.2.1", Sha1 = "1.3.14.3.2.26", Policy = "1.2.3.4.1";
		static readonly byte [] Data = Encoding.ASCII.GetBytes ("time-stamped content");
		/// <summary>
		/// One provider serves every calculator in this class, including the one used for
		/// validation in TimeStampedDataValidatesOnlyItsContent.
		/// </summary>
		static readonly IDigestCalculatorProvider Digests = new JcaDigestCalculatorProviderBuilder ().Build ();
		/// <summary>
		/// Built once on first use and then shared, so the same certificate signs tokens and
		/// verifies them.
		/// </summary>
		static readonly Lazy<X509Certificate> Tsa = new Lazy<X509Certificate> (TsaCertificate);


		/// <summary>
		/// A new calculator is made per call, since Digest closes the calculator's stream after one
		/// use.
		/// </summary>
		static IDigestCalculator Sha256Calculator () => Digests.Get (new DefaultDigestAlgorithmIdentifierFinder ().Find ("SHA-256"));

		/// <summary>
		/// Disposing the stream before GetDigest finishes the input, so the digest covers all of
		/// data.
		/// </summary>
		static byte [] Digest (IDigestCalculator calculator, byte [] data)
		{
			using (var stream = calculator.OutputStream)
				stream.Write (data, 0, data.Length);
			return calculator.GetDigest ();
		}

		static X509Certificate TsaCertificate ()
		{
			var name = new X500Principal ("CN=TSA, O=Security");
			// KeyPurposeId.id_kp_timeStamping is read as a static field, named by its field name
			// and JNI signature joined by a dot; its handle feeds the ExtendedKeyUsage
			// constructor.
			var timeStamping = new JniPeerMembers ("org/spongycastle/asn1/x509/KeyPurposeId", typeof (JObject)).StaticFields
				.GetObjectValue ("id_kp_timeStamping.Lorg/spongycastle/asn1/x509/KeyPurposeId;").Handle;
			var usage = Jni.New<IASN1Encodable> ("org/spongycastle/asn1/x509/ExtendedKeyUsage", "(Lorg/spongycastle/asn1/x509/KeyPurposeId;)V", new JValue (timeStamping));
			// Serial 7, with issuer and subject the same name, valid from 60000 ms (one minute)
			// before Fixtures.Now to 86400000 ms (one day) after it, for the fixture RSA public
			// key.
			var builder = new JcaX509v3CertificateBuilder (name, new BigInteger ("7"), new Date (Fixtures.Now - 60000), new Date (Fixtures.Now + 86400000L), name, Fixtures.Rsa.Public);
			builder.AddExtension (Fixtures.Oid ("2.5.29.37"), true, usage);
			return Fixtures.ToCertificate (builder.Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private)));
		}

		/// <summary>
		/// Tokens are signed with SHA256withRSA by the fixture key, name the Tsa certificate and
		/// carry the Policy OID; each call builds a new generator.
		/// </summary>
		static TimeStampTokenGenerator TokenGenerator () =>
			new TimeStampTokenGenerator (new JcaSignerInfoGeneratorBuilder (Digests).Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (Fixtures.Rsa.Private), Tsa.Value),
				Sha256Calculator (), Fixtures.Oid (Policy));

		static TimeStampRequest Request (byte [] imprint, string algorithm = Sha256)
		{
			var generator = Jni.New<JObject> ("org/spongycastle/tsp/TimeStampRequestGenerator", "()V");
			Jni.CallVoid (generator, "setCertReq", "(Z)V", new JValue (true));
			// The request pairs the algorithm OID string with imprint;
			// ResponseGeneratorGrantsRejectsAndFails passes Sha1 here to trigger badAlg.
			return Jni.Call<TimeStampRequest> (generator, "generate", "(Ljava/lang/String;[B)Lorg/spongycastle/tsp/TimeStampRequest;", Jni.Str (algorithm), Jni.Bytes (imprint));
		}

		static JObject Info (TimeStampToken token) => Jni.Call<JObject> (token, "getTimeStampInfo", "()Lorg/spongycastle/tsp/TimeStampTokenInfo;");

		[Fact]
		public void TokenGeneratorIssuesSignedToken ()
		{
			var generator = TokenGenerator ();
			// These settings must show up in the token info: 250 ms accuracy, ordering true, and
			// the TSA name.
			generator.SetAccuracyMillis (250);
			generator.SetOrdering (true);
			// Tag 4 goes with the name string, and the token info prints it back as "4:
			// CN=TSA,O=Security".
			generator.SetTSA (Jni.New<GeneralName> ("org/spongycastle/asn1/x509/GeneralName", "(ILjava/lang/String;)V", new JValue (4), Jni.Str ("CN=TSA, O=Security")));
			// JavaList.ToLocalJniHandle builds a Java list holding the Tsa certificate for
			// JcaCertStore's Collection constructor.
			generator.AddCertificates (Jni.New<IStore> ("org/spongycastle/cert/jcajce/JcaCertStore", "(Ljava/util/Collection;)V", new JValue (JavaList.ToLocalJniHandle (new [] { Tsa.Value }))));
			byte [] imprint = Digest (Sha256Calculator (), Data);
			var token = generator.Generate (Request (imprint), new BigInteger ("42"), new Date (Fixtures.Now));

			var info = Info (token);
			Assert.Equal (imprint, Jni.CallBytes (info, "getMessageImprintDigest"));
			Assert.Equal ("42", Jni.Call<JObject> (info, "getSerialNumber", "()Ljava/math/BigInteger;").ToString ());
			Assert.True (Jni.CallBool (info, "isOrdered", "()Z"));
			Assert.Equal (250, Jni.CallInt (Jni.Call<JObject> (info, "getGenTimeAccuracy", "()Lorg/spongycastle/tsp/GenTimeAccuracy;"), "getMillis", "()I"));
			var certificates = Jni.Call<JObject> (token, "getCertificates", "()Lorg/spongycastle/util/Store;");
			// getMatches gets a null Selector, and the store must hold exactly the one certificate
			// added above.
			Assert.Equal (1, Jni.CallInt (Jni.Call<JObject> (certificates, "getMatches", "(Lorg/spongycastle/util/Selector;)Ljava/util/Collection;", new JValue (IntPtr.Zero)), "size", "()I"));
			Assert.Equal ("4: CN=TSA,O=Security", Jni.Call<JObject> (info, "getTsa", "()Lorg/spongycastle/asn1/x509/GeneralName;").ToString ());
			const string verify = "(Lorg/spongycastle/cms/SignerInformationVerifier;)Z";
			Assert.True (Jni.CallBool (token, "isSignatureValid", verify, new JValue (new JcaSimpleSignerInfoVerifierBuilder ().Build (Tsa.Value))));
			// A verifier for an unrelated, freshly generated RSA key must reject the signature.
			Assert.False (Jni.CallBool (token, "isSignatureValid", verify, new JValue (new JcaSimpleSignerInfoVerifierBuilder ().Build (Fixtures.NewKeyPair ("RSA", 2048).Public))));
		}

		static int Status (TimeStampResponse response) => Jni.CallInt (response, "getStatus", "()I");

		/// <summary>
		/// intValue gives the PKIFailureInfo bits as an int, compared with single bit values in the
		/// test.
		/// </summary>
		static int FailInfo (TimeStampResponse response) =>
			Jni.CallInt (Jni.Call<JObject> (response, "getFailInfo", "()Lorg/spongycastle/asn1/cmp/PKIFailureInfo;"), "intValue", "()I");

		[Fact]
		public void ResponseGeneratorGrantsRejectsAndFails ()
		{
			// Accepts only Sha256 and Policy, with an empty list of accepted extensions.
			var generator = new TimeStampResponseGenerator (TokenGenerator (), new [] { Sha256 }, new [] { Fixtures.Oid (Policy) }, new string [0]);
			var request = Request (Digest (Sha256Calculator (), Data));
			var granted = generator.Generate (request, new BigInteger ("1"), new Date (Fixtures.Now));
			// Status 0 means granted here; validate returns normally only if the response matches
			// request, and otherwise it throws and fails the test.
			Assert.Equal (0, Status (granted));
			Jni.CallVoid (granted, "validate", "(Lorg/spongycastle/tsp/TimeStampRequest;)V", new JValue (request));

			// Sha1 is outside the accepted set, and the 20-byte imprint fits a SHA-1 digest, so
			// only the algorithm is at fault.
			var badAlgorithm = generator.Generate (Request (new byte [20], Sha1), new BigInteger ("2"), new Date (Fixtures.Now));
			Assert.Equal ((2, 128), (Status (badAlgorithm), FailInfo (badAlgorithm)));    // rejection, badAlg

			generator = new TimeStampResponseGenerator (TokenGenerator (), new [] { Sha256 });    // Java ORs fail infos across calls
			// The rejected response takes its status string, "busy", from the exception's message.
			var rejected = generator.GenerateRejectedResponse (Jni.New<Java.Lang.Exception> ("java/lang/Exception", "(Ljava/lang/String;)V", Jni.Str ("busy")));
			Assert.Equal ((2, "busy"), (Status (rejected), Jni.CallString (rejected, "getStatusString")));

			var failed = generator.GenerateFailResponse (2, 1073741824, "down");    // rejection, systemFailure
			Assert.Equal ((2, 1073741824, "down"), (Status (failed), FailInfo (failed), Jni.CallString (failed, "getStatusString")));
		}

		/// <summary>
		/// Digests content with the calculator that the time-stamped data itself provides, so the
		/// imprint is computed the way validate expects.
		/// </summary>
		static byte [] Imprint (CMSTimeStampedData data, byte [] content) =>
			Digest (Jni.Call<IDigestCalculator> (data, "getMessageImprintDigestCalculator", "(Lorg/spongycastle/operator/DigestCalculatorProvider;)Lorg/spongycastle/operator/DigestCalculator;", new JValue (Digests)), content);

		[Fact]
		public void TimeStampedDataValidatesOnlyItsContent ()
		{
			var generator = new CMSTimeStampedDataGenerator ();
			generator.SetDataUri (Jni.New<Java.Net.URI> ("java/net/URI", "(Ljava/lang/String;)V", Jni.Str ("file:///data.txt")));
			generator.SetMetaData (true, "data.txt", "text/plain");
			var calculator = Sha256Calculator ();
			// The generator initialises the calculator before Data is digested for the token's
			// request.
			generator.InitialiseMessageImprintDigestCalculator (calculator);
			var token = TokenGenerator ().Generate (Request (Digest (calculator, Data)), new BigInteger ("3"), new Date (Fixtures.Now));
			// The token and the same Data bytes go into the time-stamped data.
			var stamped = generator.Generate (token, Data);

			Assert.Equal (("data.txt", "text/plain"), (Jni.CallString (stamped, "getFileName"), Jni.CallString (stamped, "getMediaType")));
			Assert.Equal ("file:///data.txt", Jni.Call<JObject> (stamped, "getDataUri", "()Ljava/net/URI;").ToString ());
			const string validate = "(Lorg/spongycastle/operator/DigestCalculatorProvider;[B)V";
			// validate checks the given imprint against the token: the imprint for Data passes,
			// while the one for "other" throws ImprintDigestInvalidException.
			Jni.CallVoid (stamped, "validate", validate, new JValue (Digests), Jni.Bytes (Imprint (stamped, Data)));
			var e = Assert.Throws<ImprintDigestInvalidException> (() =>
				Jni.CallVoid (stamped, "validate", validate, new JValue (Digests), Jni.Bytes (Imprint (stamped, Encoding.ASCII.GetBytes ("other")))));
			Assert.Equal ("hash calculated is different from MessageImprintDigest found in TimeStampToken", e.Message);
		}

		[Fact]
		public void SignedDataParserShowsTokenInfoAsTypedStream ()
		{
			var token = TokenGenerator ().Generate (Request (Digest (Sha256Calculator (), Data)), new BigInteger ("4"), new Date (Fixtures.Now));
			// The token's encoding parses as CMS signed data whose encapsulated content is the
			// token info.
			var parser = new CMSSignedDataParser (Digests, Jni.CallBytes (token, "getEncoded"));
			CMSTypedStream content = parser.SignedContent;
			var read = new MemoryStream ();
			content.ContentStream.CopyTo (read);
			Assert.Equal ("1.2.840.113549.1.9.16.1.4", content.ContentType.ToString ());    // id-ct-TSTInfo
			Assert.Equal (Jni.CallBytes (Info (token), "getEncoded"), read.ToArray ());
			// The parser is closed after its content stream has been read to the end.
			parser.Close ();
		}
	}
}
