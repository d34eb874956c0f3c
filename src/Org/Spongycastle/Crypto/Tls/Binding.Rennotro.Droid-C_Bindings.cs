using Android.Runtime;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCredentials']"
	[Register ("org/spongycastle/crypto/tls/TlsCredentials", "", "Org.Spongycastle.Crypto.Tls.ITlsCredentialsInvoker")]
	public interface ITlsCredentials : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCredentials']/method[@name='getCertificate' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.Certificate Certificate {
			// The Register attribute sits on the getter because that is where the Java method is
			// bound. The name "getCertificate" and the signature
			// "()Lorg/spongycastle/crypto/tls/Certificate;" must match the Java method exactly, or
			// the runtime lookup fails. After the colon come the invoker type and the assembly
			// "Binding.Rennotro.Droid". Renaming that assembly without updating every connector
			// string breaks calls from Java into managed implementations.
			[Register ("getCertificate", "()Lorg/spongycastle/crypto/tls/Certificate;", "GetGetCertificateHandler:Org.Spongycastle.Crypto.Tls.ITlsCredentialsInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsEncryptionCredentials']"
	[Register ("org/spongycastle/crypto/tls/TlsEncryptionCredentials", "", "Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentialsInvoker")]
	public interface ITlsEncryptionCredentials : global::Android.Runtime.IJavaObject, global::Org.Spongycastle.Crypto.Tls.ITlsCredentials {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsEncryptionCredentials']/method[@name='decryptPreMasterSecret' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("decryptPreMasterSecret", "([B)[B", "GetDecryptPreMasterSecret_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentialsInvoker, Binding.Rennotro.Droid")]
		byte[] DecryptPreMasterSecret (byte[] p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']"
	[Register ("org/spongycastle/crypto/tls/TlsPSKIdentityManager", "", "Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker")]
	public interface ITlsPSKIdentityManager : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']/method[@name='getHint' and count(parameter)=0]"
		[Register ("getHint", "()[B", "GetGetHintHandler:Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker, Binding.Rennotro.Droid")]
		byte[] GetHint ();
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']/method[@name='getPSK' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getPSK", "([B)[B", "GetGetPSK_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker, Binding.Rennotro.Droid")]
		byte[] GetPSK (byte[] p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPGroupVerifier']"
	[Register ("org/spongycastle/crypto/tls/TlsSRPGroupVerifier", "", "Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifierInvoker")]
	public interface ITlsSRPGroupVerifier : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPGroupVerifier']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.SRP6GroupParameters']]"
		[Register ("accept", "(Lorg/spongycastle/crypto/params/SRP6GroupParameters;)Z", "GetAccept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_Handler:Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifierInvoker, Binding.Rennotro.Droid")]
		bool Accept (global::Org.Spongycastle.Crypto.Params.SRP6GroupParameters p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPIdentityManager']"
	[Register ("org/spongycastle/crypto/tls/TlsSRPIdentityManager", "", "Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManagerInvoker")]
	public interface ITlsSRPIdentityManager : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPIdentityManager']/method[@name='getLoginParameters' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getLoginParameters", "([B)Lorg/spongycastle/crypto/tls/TlsSRPLoginParameters;", "GetGetLoginParameters_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManagerInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.TlsSRPLoginParameters GetLoginParameters (byte[] p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']"
	[Register ("org/spongycastle/crypto/tls/TlsServer", "", "Org.Spongycastle.Crypto.Tls.ITlsServerInvoker")]
	public interface ITlsServer : global::Android.Runtime.IJavaObject, global::Org.Spongycastle.Crypto.Tls.ITlsPeer {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getCertificateRequest' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.CertificateRequest CertificateRequest {
			// The descriptor must name the concrete Java class CertificateRequest, matching the
			// bound managed class. A different package path would make method lookup fail at
			// runtime.
			[Register ("getCertificateRequest", "()Lorg/spongycastle/crypto/tls/CertificateRequest;", "GetGetCertificateRequestHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getCertificateStatus' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.CertificateStatus CertificateStatus {
			// The descriptor must name org/spongycastle/crypto/tls/CertificateStatus exactly. The
			// managed type comes from the same package binding.
			[Register ("getCertificateStatus", "()Lorg/spongycastle/crypto/tls/CertificateStatus;", "GetGetCertificateStatusHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getCredentials' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsCredentials Credentials {
			// The return type is the interface ITlsCredentials. A Java object that has no managed
			// peer is wrapped by the invoker type named in ITlsCredentials' own Register
			// attribute, so both names must stay in step.
			[Register ("getCredentials", "()Lorg/spongycastle/crypto/tls/TlsCredentials;", "GetGetCredentialsHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getKeyExchange' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange KeyExchange {
			// ITlsKeyExchange objects coming from Java are wrapped by the invoker named in that
			// interface's Register attribute. The descriptor here must name the Java interface
			// TlsKeyExchange, not a class that implements it.
			[Register ("getKeyExchange", "()Lorg/spongycastle/crypto/tls/TlsKeyExchange;", "GetGetKeyExchangeHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getNewSessionTicket' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.NewSessionTicket NewSessionTicket {
			// The JNI return type must stay the Java class NewSessionTicket for the handler named
			// here to resolve.
			[Register ("getNewSessionTicket", "()Lorg/spongycastle/crypto/tls/NewSessionTicket;", "GetGetNewSessionTicketHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getSelectedCipherSuite' and count(parameter)=0]"
		int SelectedCipherSuite {
			// "()I" is a Java int, which maps to a 32-bit signed C# int. The cipher suite comes
			// across as a raw numeric code, not an enum, so the binding passes any value through
			// unchecked.
			[Register ("getSelectedCipherSuite", "()I", "GetGetSelectedCipherSuiteHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getSelectedCompressionMethod' and count(parameter)=0]"
		short SelectedCompressionMethod {
			// "()S" is a Java short, so the compression method arrives as a 16-bit signed C#
			// short, not a byte. Changing the C# type to byte or int would no longer match this
			// signature.
			[Register ("getSelectedCompressionMethod", "()S", "GetGetSelectedCompressionMethodHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getServerExtensions' and count(parameter)=0]"
		global::Java.Util.Hashtable ServerExtensions {
			// The result is a Java.Util.Hashtable peer, not a managed dictionary. Its keys and
			// values stay Java objects and have to be read or cast through Java interop.
			[Register ("getServerExtensions", "()Ljava/util/Hashtable;", "GetGetServerExtensionsHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getServerSupplementalData' and count(parameter)=0]"
		global::Java.Util.Vector ServerSupplementalData {
			// The result is a Java.Util.Vector peer, so its elements stay Java objects, as with
			// the extensions table.
			[Register ("getServerSupplementalData", "()Ljava/util/Vector;", "GetGetServerSupplementalDataHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getServerVersion' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ServerVersion {
			// The descriptor must stay the Java class ProtocolVersion in this package, the same
			// type NotifyClientVersion receives, so the two signatures refer to one type.
			[Register ("getServerVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;", "GetGetServerVersionHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.TlsServerContext']]"
		[Register ("init", "(Lorg/spongycastle/crypto/tls/TlsServerContext;)V", "GetInit_Lorg_spongycastle_crypto_tls_TlsServerContext_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.Tls.ITlsServerContext p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyClientCertificate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.Certificate']]"
		[Register ("notifyClientCertificate", "(Lorg/spongycastle/crypto/tls/Certificate;)V", "GetNotifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyClientCertificate (global::Org.Spongycastle.Crypto.Tls.Certificate p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyClientVersion' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.ProtocolVersion']]"
		[Register ("notifyClientVersion", "(Lorg/spongycastle/crypto/tls/ProtocolVersion;)V", "GetNotifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyClientVersion (global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyFallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("notifyFallback", "(Z)V", "GetNotifyFallback_ZHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyFallback (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyOfferedCipherSuites' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("notifyOfferedCipherSuites", "([I)V", "GetNotifyOfferedCipherSuites_arrayIHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyOfferedCipherSuites (int[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyOfferedCompressionMethods' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("notifyOfferedCompressionMethods", "([S)V", "GetNotifyOfferedCompressionMethods_arraySHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyOfferedCompressionMethods (short[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='processClientExtensions' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
		[Register ("processClientExtensions", "(Ljava/util/Hashtable;)V", "GetProcessClientExtensions_Ljava_util_Hashtable_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void ProcessClientExtensions (global::Java.Util.Hashtable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='processClientSupplementalData' and count(parameter)=1 and parameter[1][@type='java.util.Vector']]"
		[Register ("processClientSupplementalData", "(Ljava/util/Vector;)V", "GetProcessClientSupplementalData_Ljava_util_Vector_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void ProcessClientSupplementalData (global::Java.Util.Vector p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']"
	[Register ("org/spongycastle/crypto/tls/TlsSession", "", "Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker")]
	public interface ITlsSession : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='exportSessionParameters' and count(parameter)=0]"
		[Register ("exportSessionParameters", "()Lorg/spongycastle/crypto/tls/SessionParameters;", "GetExportSessionParametersHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.SessionParameters ExportSessionParameters ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='getSessionID' and count(parameter)=0]"
		[Register ("getSessionID", "()[B", "GetGetSessionIDHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
		byte[] GetSessionID ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "GetInvalidateHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
		void Invalidate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='isResumable' and count(parameter)=0]"
		bool IsResumable {
			// "()Z" is a Java boolean. The property is named IsResumable, but the registered name
			// must keep the Java spelling "isResumable".
			[Register ("isResumable", "()Z", "GetIsResumableHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

}
