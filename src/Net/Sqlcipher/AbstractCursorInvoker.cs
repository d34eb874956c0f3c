/*
 * Wraps a Java net/sqlcipher/AbstractCursor object whose concrete Java class has no managed type
 * of its own, and forwards the cursor's abstract accessors to that object through JNI. Each member
 * builds a Java method id from the method name and JNI signature. It passes that id to the static
 * _members table, packs any column index into a stack-allocated JNI argument, and calls the typed
 * invoke that matches the return type. Java object results become managed strings or string
 * arrays, and the conversion takes over their local reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher
{
	[global::Android.Runtime.Register ("net/sqlcipher/AbstractCursor", DoNotGenerateAcw=true)]
	internal class AbstractCursorInvoker : global::Net.Sqlcipher.AbstractCursor {
		/// <summary>
		/// The handle and transfer mode go straight to the base class, which decides from them
		/// whether this wrapper owns the Java reference.
		/// </summary>
		public AbstractCursorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Returns the shared member table so the base class resolves its calls against
		/// net/sqlcipher/AbstractCursor.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		
		}
		/// <summary>
		/// Reports the managed type registered in _members, which is AbstractCursorInvoker.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }

		
		}
		public override unsafe int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get { const string __id = "getCount.()I";
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
		[global::Android.Runtime.Register ("getColumnNames", "()[Ljava/lang/String;", "GetGetColumnNamesHandler")]
		public override unsafe string[] GetColumnNames ()
		{
			const string __id = "getColumnNames.()[Ljava/lang/String;";
			try {
				// The Java String[] is copied into a managed string array, and TransferLocalRef
				// lets the conversion release the JNI local reference.
				return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}
		[global::Android.Runtime.Register ("getDouble", "(I)D", "GetGetDouble_IHandler")]
		public override unsafe double GetDouble (int p0)
		{
			const string __id = "getDouble.(I)D";
			// One stack slot holds the column index, so no heap allocation is made and the slot is
			// gone once the method returns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		[global::Android.Runtime.Register ("getFloat", "(I)F", "GetGetFloat_IHandler")]
		public override unsafe float GetFloat (int p0)
		{
			const string __id = "getFloat.(I)F";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		[global::Android.Runtime.Register ("getInt", "(I)I", "GetGetInt_IHandler")]
		public override unsafe int GetInt (int p0)
		{
			const string __id = "getInt.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		[global::Android.Runtime.Register ("getLong", "(I)J", "GetGetLong_IHandler")]
		public override unsafe long GetLong (int p0)
		{
			const string __id = "getLong.(I)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		[global::Android.Runtime.Register ("getShort", "(I)S", "GetGetShort_IHandler")]
		public override unsafe short GetShort (int p0)
		{
			const string __id = "getShort.(I)S";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				short __rm = _members.InstanceMethods.InvokeAbstractInt16Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		[global::Android.Runtime.Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		public override unsafe global::System.String GetString (int p0)
		{
			const string __id = "getString.(I)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				// The Java string is converted to a managed string, and TransferLocalRef hands the
				// local reference to that conversion so it is released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("getType", "(I)I", "GetGetType_IHandler")]
		public override unsafe global::Android.Database.FieldType GetType (int p0)
		{
			const string __id = "getType.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				// The Java int is cast straight to FieldType, so a value with no named FieldType
				// member still comes back unchanged.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return (global::Android.Database.FieldType) __rm;
			} finally {
			}
		}
		[global::Android.Runtime.Register ("isNull", "(I)Z", "GetIsNull_IHandler")]
		public override unsafe bool IsNull (int p0)
		{
			const string __id = "isNull.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	
		/// <summary>
		/// One table is shared by every instance: it binds the JNI class name to this managed type
		/// and looks up each method by its name-and-signature id.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("net/sqlcipher/AbstractCursor", typeof (AbstractCursorInvoker));

	
	}
}
