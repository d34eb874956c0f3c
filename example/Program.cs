// Issues a self-signed certificate through the binding and prints what Java reads back from it,
// then stores its serial in an encrypted SQLCipher database and reads it back.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using Java.Security;
using Java.Security.Cert;
using Javax.Security.Auth.X500;
using Net.Sqlcipher.Database;
using Org.Spongycastle.Cert.Jcajce;
using Org.Spongycastle.Operator.Jcajce;

// The one RSA key pair both signs the certificate and is its subject key, so the result can be
// verified with its own public key.
var generator = KeyPairGenerator.GetInstance ("RSA");
generator.Initialize (2048);
KeyPair keys = generator.GenerateKeyPair ();

// The same principal is passed below as both issuer and subject, so the certificate is
// self-issued.
var name = new X500Principal ("CN=Example, O=Security");
// Java.Util.Date takes milliseconds since the Unix epoch, and the end date adds 86400000 ms, so
// the certificate is valid for 24 hours from now.
long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
var builder = new JcaX509v3CertificateBuilder (name, new Java.Math.BigInteger ("4242"),
	new Java.Util.Date (now), new Java.Util.Date (now + 86400000L), name, keys.Public);
var holder = builder.Build (new JcaContentSignerBuilder ("SHA256withRSA").Build (keys.Private));

CertStore store = new JcaCertStoreBuilder ().AddCertificate (holder).Build ();
// Single throws unless the selector, which has no criteria set, finds exactly one certificate; the
// store was built with one.
var certificate = (X509Certificate) store.GetCertificates (new X509CertSelector ()).Single ();
// Verify throws if the signature does not check against the key, which stops the run before
// anything is stored.
certificate.Verify (keys.Public);
Console.WriteLine ("subject: " + certificate.SubjectX500Principal.Name);
Console.WriteLine ("serial:  " + certificate.SerialNumber);

// SQLiteDatabase's opener and compileStatement are not bound: the app calls them through JNI.
IntPtr dbClass = JNIEnv.FindClass ("net/sqlcipher/database/SQLiteDatabase");
// Arguments follow the JNI signature order: file path, password, then a null cursor factory and
// hook passed as IntPtr.Zero. The file sits in a new temporary directory, so CREATE TABLE below
// never meets an existing table.
var db = Java.Lang.Object.GetObject<SQLiteDatabase> (JNIEnv.CallStaticObjectMethod (dbClass, JNIEnv.GetStaticMethodID (dbClass, "openOrCreateDatabase",
	"(Ljava/lang/String;Ljava/lang/String;Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;Lnet/sqlcipher/database/SQLiteDatabaseHook;)Lnet/sqlcipher/database/SQLiteDatabase;"),
	new JValue (JNIEnv.NewString (Path.Combine (Directory.CreateTempSubdirectory ().FullName, "certs.db"))), new JValue (JNIEnv.NewString ("example key")),
	new JValue (IntPtr.Zero), new JValue (IntPtr.Zero)), JniHandleOwnership.TransferLocalRef);
// The method ID is looked up once here and reused by every Compile call.
IntPtr compileId = JNIEnv.GetMethodID (dbClass, "compileStatement", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteStatement;");
SQLiteStatement Compile (string sql) => Java.Lang.Object.GetObject<SQLiteStatement> (
	JNIEnv.CallObjectMethod (db.Handle, compileId, new JValue (JNIEnv.NewString (sql))), JniHandleOwnership.TransferLocalRef);
Compile ("CREATE TABLE certs (serial TEXT)").Execute ();
var insert = Compile ("INSERT INTO certs VALUES (?)");
// Parameter indexes start at 1, matching the single placeholder.
insert.BindString (1, certificate.SerialNumber.ToString ());
insert.ExecuteInsert ();
// SimpleQueryForString reads the first column of the first row, which is the one serial just
// inserted.
Console.WriteLine ("stored:  serial " + Compile ("SELECT serial FROM certs").SimpleQueryForString () + " (encrypted database)");
