/*
 * Binds the Java SQLiteDatabase class and its nested CursorFactory interface. The class declares
 * only peer plumbing and a handle constructor. ICursorFactoryInvoker wraps a Java object that
 * implements CursorFactory: it checks the object's type before construction, keeps a global
 * reference to the object's runtime class for ThresholdClass, and deletes that reference on
 * disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabase']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDatabase", DoNotGenerateAcw=true)]
	public partial class SQLiteDatabase : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteDatabase.CursorFactory']"
		[Register ("net/sqlcipher/database/SQLiteDatabase$CursorFactory", "", "Net.Sqlcipher.Database.SQLiteDatabase/ICursorFactoryInvoker")]
		public partial interface ICursorFactory : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// The interface's Register attribute names this invoker, which gives C# an ICursorFactory
		/// view of a Java object that has no managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDatabase$CursorFactory", DoNotGenerateAcw=true)]
		internal class ICursorFactoryInvoker : global::Java.Lang.Object, ICursorFactory {

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class; it is zero once Dispose has
			/// run.
			/// </summary>
			IntPtr class_ref;

			public static new ICursorFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICursorFactory> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong type throws
			/// InvalidCastException, naming both classes, before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.database.SQLiteDatabase.CursorFactory"));
				return handle;
			}

			/// <summary>
			/// The global reference is deleted and then zeroed, so a second Dispose skips the
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICursorFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local class reference lasts only for the current JNI frame, so it is copied to
				// a global reference and then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("net/sqlcipher/database/SQLiteDatabase$CursorFactory", typeof (ICursorFactoryInvoker));
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteDatabase", typeof (SQLiteDatabase));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java database handle; Program.cs obtains one this way from its JNI
		/// call.
		/// </summary>
		protected SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
