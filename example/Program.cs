// Issues a self-signed certificate through the binding and prints what Java reads back from it.
using System;
using System.Linq;
using Java.Security;
using Java.Security.Cert;
using Javax.Security.Auth.X500;
using Org.Spongycastle.Cert.Jcajce;
using Org.Spongycastle.Operator.Jcajce;

var generator = KeyPairGenerator.GetInstance ("RSA");
generator.Initialize (2048);
KeyPair keys = generator.GenerateKeyPair ();

var name = new X500Principal ("CN=Example, O=Security");
long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
var builder = new JcaX509v3CertificateBuilder (name, new Java.Math.BigInteger ("4242"),
	new Java.Util.Date (now), new Java.Util.Date (now + 86400000L), name, keys.Public);
var holder = builder.Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (keys.Private));

CertStore store = new JcaCertStoreBuilder ().AddCertificate (holder).Build ();
var certificate = (X509Certificate) store.GetCertificates (new X509CertSelector ()).Single ();
certificate.Verify (keys.Public);
Console.WriteLine ("subject: " + certificate.SubjectX500Principal.Name);
Console.WriteLine ("serial:  " + certificate.SerialNumber);
