// Stand-in for Xamarin.Android's Mono.Android (its Java.Interop part) on a desktop JVM: member
// tables that resolve the generated "name.(sig)ret" ids once to JNI method and field ids and call
// them through the real JNI function table.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {
		/// <summary>
		/// Java.Interop's IJavaPeerable declares more members than this, such as SetPeerReference,
		/// Disposed, Finalized and JniIdentityHashCode. Here a peer needs only these two properties
		/// and Dispose.
		/// </summary>
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		/// <summary>
		/// Unlike Java.Interop, this stub has no sbyte, char or short constructors. Such arguments
		/// bind to this int constructor by implicit widening and fill the low four of the eight
		/// bytes.
		/// </summary>
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (JniObjectReference value) { this = default; l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			IntPtr local = JNIEnv.FindClass (name);
			PeerReference = new JniObjectReference (JNIEnv.NewGlobalRef (local), JniObjectReferenceType.Global);
			JNIEnv.DeleteLocalRef (local);
			Name = name;
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public unsafe class JniPeerMembers {
		readonly string name;
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName => name;
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (name);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;
		static IntPtr* F => JNIEnv.Functions;
		static IntPtr E => JNIEnv.Env;
		static IntPtr Self (IJavaPeerable self) => self.PeerReference.Handle;

		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		// "name.(sig)ret" for methods, "name.sig" for fields, "(sig)V" for constructors.
		IntPtr Id (string encodedMember, bool isStatic, bool isField)
		{
			string key = (isStatic ? "S:" : "I:") + (isField ? "F:" : "M:") + encodedMember;
			if (ids.TryGetValue (key, out var id))
				return id;
			int dot = encodedMember.IndexOf (isField ? '.' : '(');
			string memberName = isField ? encodedMember.Substring (0, dot) : dot == 0 ? "<init>" : encodedMember.Substring (0, dot - 1);
			string sig = encodedMember.Substring (isField ? dot + 1 : dot);
			id = isField
				? (isStatic ? JNIEnv.GetStaticFieldID (Class, memberName, sig) : JNIEnv.GetFieldID (Class, memberName, sig))
				: (isStatic ? JNIEnv.GetStaticMethodID (Class, memberName, sig) : JNIEnv.GetMethodID (Class, memberName, sig));
			ids [key] = id;
			return id;
		}

		static T Done<T> (T value)
		{
			JNIEnv.CheckException ();
			return value;
		}

		static JniObjectReference Local (IntPtr value) => Done (new JniObjectReference (value, JniObjectReferenceType.Local));

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			IntPtr Id (string encodedMember) => m.Id (encodedMember, false, false);

			/// <summary>
			/// declaringType is ignored, and the object is always made from this table's own class.
			/// Java.Interop uses declaringType to decide whether a managed subclass's Java type
			/// must be created instead.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				Local (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) F [30]) (E, m.Class, Id (constructorSignature), parameters));

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				// NewObjectA in StartCreateInstance already ran the constructor.
			}

			/// <summary>
			/// Every call here dispatches virtually on self, whatever its managed type.
			/// Java.Interop's InvokeVirtual methods switch to a nonvirtual call when self's managed
			/// type is not the declaring type.
			/// </summary>
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Local (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) F [36]) (E, Self (self), Id (encodedMember), parameters));
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) F [39]) (E, Self (self), Id (encodedMember), parameters)) != 0;
			public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, short>) F [48]) (E, Self (self), Id (encodedMember), parameters));
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) F [51]) (E, Self (self), Id (encodedMember), parameters));
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) F [54]) (E, Self (self), Id (encodedMember), parameters));
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) F [57]) (E, Self (self), Id (encodedMember), parameters));
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) F [60]) (E, Self (self), Id (encodedMember), parameters));
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) F [63]) (E, Self (self), Id (encodedMember), parameters);
				JNIEnv.CheckException ();
			}

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualBooleanMethod (encodedMember, self, parameters);
			public short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualInt16Method (encodedMember, self, parameters);
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualInt32Method (encodedMember, self, parameters);
			public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualInt64Method (encodedMember, self, parameters);
			public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualSingleMethod (encodedMember, self, parameters);
			public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualDoubleMethod (encodedMember, self, parameters);
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualVoidMethod (encodedMember, self, parameters);

			/// <summary>
			/// Only Int64 and Void nonvirtual calls exist here. Java.Interop offers one for every
			/// return type, and it also has more virtual and static forms than this stub.
			/// </summary>
			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) F [84]) (E, Self (self), m.Class, Id (encodedMember), parameters));
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) F [93]) (E, Self (self), m.Class, Id (encodedMember), parameters);
				JNIEnv.CheckException ();
			}
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			IntPtr Id (string encodedMember) => m.Id (encodedMember, true, false);

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				Local (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) F [116]) (E, m.Class, Id (encodedMember), parameters));
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) F [131]) (E, m.Class, Id (encodedMember), parameters));
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) F [134]) (E, m.Class, Id (encodedMember), parameters));
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) F [143]) (E, m.Class, Id (encodedMember), parameters);
				JNIEnv.CheckException ();
			}
		}

		/// <summary>
		/// Only object, boolean, int and long fields can be read or written here. Java.Interop also
		/// covers the other primitive field types.
		/// </summary>
		public sealed class JniInstanceFields {
			readonly JniPeerMembers m;
			internal JniInstanceFields (JniPeerMembers members) { m = members; }

			IntPtr Id (string encodedMember) => m.Id (encodedMember, false, true);

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) =>
				Local (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F [95]) (E, Self (self), Id (encodedMember)));
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F [96]) (E, Self (self), Id (encodedMember))) != 0;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) F [100]) (E, Self (self), Id (encodedMember)));
			public long GetInt64Value (string encodedMember, IJavaPeerable self) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) F [101]) (E, Self (self), Id (encodedMember)));

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) F [104]) (E, Self (self), Id (encodedMember), value.Handle);
				JNIEnv.CheckException ();
			}

			public void SetValue (string encodedMember, IJavaPeerable self, bool value)
			{
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) F [105]) (E, Self (self), Id (encodedMember), value ? (byte) 1 : (byte) 0);
				JNIEnv.CheckException ();
			}

			public void SetValue (string encodedMember, IJavaPeerable self, int value)
			{
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) F [109]) (E, Self (self), Id (encodedMember), value);
				JNIEnv.CheckException ();
			}

			public void SetValue (string encodedMember, IJavaPeerable self, long value)
			{
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) F [110]) (E, Self (self), Id (encodedMember), value);
				JNIEnv.CheckException ();
			}
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			IntPtr Id (string encodedMember) => m.Id (encodedMember, true, true);

			/// <summary>
			/// Static fields can only be read, and only object, boolean and int ones.
			/// Java.Interop's JniStaticFields also has SetValue overloads and the remaining types.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember) =>
				Local (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F [145]) (E, m.Class, Id (encodedMember)));
			public bool GetBooleanValue (string encodedMember) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F [146]) (E, m.Class, Id (encodedMember))) != 0;
			public int GetInt32Value (string encodedMember) =>
				Done (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) F [150]) (E, m.Class, Id (encodedMember)));
		}
	}
}
