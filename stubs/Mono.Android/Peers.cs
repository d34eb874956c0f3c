// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: peer bookkeeping. Finds managed
// peer types from [Register] names, and gives managed implementations of bound Java interfaces a
// java.lang.reflect.Proxy whose calls come back through the connector named in the interface
// member's [Register] (mono.android.ManagedProxy in stubs.jar).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	/// <summary>
	/// Java objects reach managed code through GetObject, which returns the managed object behind
	/// one of this stub's proxies or else builds a wrapper of the type found by walking the Java
	/// class chain. Managed objects reach Java through CreateManagedPeer, or through
	/// CreateImplementorProxy followed by BindPending. Their GCHandles stay in a weak table until
	/// Forget clears them.
	/// </summary>
	internal static unsafe class Peers {
		static Dictionary<string, List<Type>> classes;
		static readonly object gate = new object ();
		static readonly ConditionalWeakTable<object, object> handles = new ConditionalWeakTable<object, object> ();
		[ThreadStatic] static List<(IntPtr proxy, GCHandle target)> pending;

		static Peers ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) classes = null; };
		}

		internal static IntPtr TakeGlobal (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero || transfer == JniHandleOwnership.TransferGlobalRef)
				return value;
			IntPtr global = JNIEnv.NewGlobalRef (value);
			JNIEnv.DeleteRef (value, transfer);
			return global;
		}

		internal static string JavaToString (IntPtr handle)
		{
			IntPtr id = JNIEnv.GetMethodID ("java/lang/Object", "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id), JniHandleOwnership.TransferLocalRef);
		}

		// Type lookup

		static Dictionary<string, List<Type>> Classes {
			get {
				lock (gate) {
					if (classes != null)
						return classes;
					var map = new Dictionary<string, List<Type>> ();
					foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
						Type [] types;
						try {
							types = asm.GetTypes ();
						} catch (ReflectionTypeLoadException e) {
							types = e.Types.Where (t => t != null).ToArray ();
						}
						foreach (var t in types) {
							if (t.IsInterface)
								continue;
							var reg = t.GetCustomAttribute<RegisterAttribute> (false);
							if (reg == null)
								continue;
							if (!map.TryGetValue (reg.Name, out var list))
								map [reg.Name] = list = new List<Type> ();
							list.Add (t);
						}
					}
					return classes = map;
				}
			}
		}

		internal static string JavaNameOf (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		static Type InvokerOf (Type type)
		{
			if (type.IsInterface) {
				var reg = type.GetCustomAttribute<RegisterAttribute> (false);
				var name = reg?.Connector;
				return string.IsNullOrEmpty (name) ? null : type.Assembly.GetType (name.Replace ('/', '+'));
			}
			return type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker") : type;
		}

		static Type ResolveType (IntPtr handle, Type target)
		{
			var map = Classes;
			IntPtr cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				string name = JNIEnv.GetClassName (cls).Replace ('.', '/');
				if (map.TryGetValue (name, out var types)) {
					foreach (var t in types) {
						if (!target.IsAssignableFrom (t))
							continue;
						var concrete = InvokerOf (t);
						if (concrete != null && target.IsAssignableFrom (concrete)) {
							JNIEnv.DeleteLocalRef (cls);
							return concrete;
						}
					}
				}
				IntPtr super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
			}
			return InvokerOf (target) ?? throw new NotSupportedException ("No managed peer type for " + target.FullName + ".");
		}

		/// <summary>
		/// Unlike Xamarin.Android, which first looks for a peer already registered for the same
		/// Java object, this stub recognizes only its own proxies and otherwise builds a new
		/// wrapper on every call, so two calls for one Java object give two distinct managed
		/// objects.
		/// </summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var managed = ManagedTargetOf (handle);
			if (managed != null && target.IsInstanceOfType (managed)) {
				JNIEnv.DeleteRef (handle, transfer);
				return managed;
			}
			var type = ResolveType (handle, target);
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new NotSupportedException (type.FullName + " has no (IntPtr, JniHandleOwnership) constructor.");
			try {
				return ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// Managed implementations of Java interfaces

		static IntPtr proxyClass, createId, targetId;

		static void InitProxies ()
		{
			if (proxyClass != IntPtr.Zero)
				return;
			IntPtr local = JNIEnv.FindClass ("mono/android/ManagedProxy");
			JNIEnv.RegisterNatives (local, "call", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Ljava/lang/Object;",
				(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Call);
			createId = JNIEnv.GetStaticMethodID (local, "create", "(J[Ljava/lang/Class;)Ljava/lang/Object;");
			targetId = JNIEnv.GetStaticMethodID (local, "handleOf", "(Ljava/lang/Object;)J");
			proxyClass = JNIEnv.NewGlobalRef (local);
			JNIEnv.DeleteLocalRef (local);
		}

		static IntPtr NewProxy (GCHandle target, IEnumerable<string> interfaces)
		{
			InitProxies ();
			var names = interfaces.ToArray ();
			IntPtr classClass = JNIEnv.FindClass ("java/lang/Class");
			IntPtr array = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) JNIEnv.Functions [172]) (JNIEnv.Env, names.Length, classClass, IntPtr.Zero);
			JNIEnv.DeleteLocalRef (classClass);
			for (int i = 0; i < names.Length; i++) {
				IntPtr c = JNIEnv.FindClass (names [i]);
				JNIEnv.SetObjectArrayElement (array, i, c);
				JNIEnv.DeleteLocalRef (c);
			}
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue ((long) GCHandle.ToIntPtr (target));
			args [1] = new JValue (array);
			try {
				return JNIEnv.CallStaticObjectMethod (proxyClass, createId, args);
			} finally {
				JNIEnv.DeleteLocalRef (array);
			}
		}

		// A managed class with no Java class of its own: a proxy of the bound interfaces it
		// implements, or a plain java.lang.Object when it implements none.
		internal static IntPtr CreateManagedPeer (object self)
		{
			var interfaces = self.GetType ().GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.Where (n => n != null).Distinct ().ToList ();
			// When no bound interface is implemented, Java gets a plain java.lang.Object, so no
			// Java call can reach the managed object's overrides, unlike the Android callable
			// wrapper class Xamarin.Android generates for such a type.
			if (interfaces.Count == 0)
				return JNIEnv.StartCreateInstance ("java/lang/Object", "()V");
			var target = GCHandle.Alloc (self);
			handles.AddOrUpdate (self, target);
			return NewProxy (target, interfaces);
		}

		// Xamarin generates mono/…/<Name>Implementor classes at build time; here a proxy of the
		// interface <Name> stands for one, bound to the managed object once its constructor
		// receives the handle.
		internal static IntPtr CreateImplementorProxy (string monoClassName)
		{
			string name = monoClassName.Substring ("mono/".Length);
			if (name.EndsWith ("Implementor", StringComparison.Ordinal))
				name = name.Substring (0, name.Length - "Implementor".Length);
			var target = GCHandle.Alloc (null);
			IntPtr proxy = NewProxy (target, new [] { name });
			(pending ??= new List<(IntPtr, GCHandle)> ()).Add ((JNIEnv.NewGlobalRef (proxy), target));
			return proxy;
		}

		internal static void BindPending (object self)
		{
			if (pending == null || pending.Count == 0 || !(self is IJavaObject peer) || peer.Handle == IntPtr.Zero)
				return;
			for (int i = 0; i < pending.Count; i++) {
				if (!JNIEnv.IsSameObject (pending [i].proxy, peer.Handle))
					continue;
				var target = pending [i].target;
				target.Target = self;
				handles.AddOrUpdate (self, target);
				JNIEnv.DeleteGlobalRef (pending [i].proxy);
				pending.RemoveAt (i);
				return;
			}
		}

		// The proxy may outlive its managed object: its handle stays valid and finds nothing.
		internal static void Forget (object self)
		{
			if (handles.TryGetValue (self, out var h)) {
				handles.Remove (self);
				var target = (GCHandle) h;
				target.Target = null;
			}
		}

		static object ManagedTargetOf (IntPtr handle)
		{
			if (proxyClass == IntPtr.Zero)
				return null;
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (handle);
			long h = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) JNIEnv.Functions [134]) (JNIEnv.Env, proxyClass, targetId, args);
			JNIEnv.CheckException ();
			return h == 0 ? null : GCHandle.FromIntPtr ((IntPtr) h).Target;
		}

		// Java calling C#

		static readonly ConcurrentDictionary<(Type, string), Delegate> handlers = new ConcurrentDictionary<(Type, string), Delegate> ();

		static Delegate FindHandler (Type type, string name, string descriptor) => handlers.GetOrAdd ((type, name + descriptor), _ => {
			foreach (var iface in type.GetInterfaces ()) {
				var members = iface.GetMethods ().Cast<MemberInfo> ().Concat (iface.GetProperties ());
				foreach (var m in members) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || reg.Name != name || reg.Signature != descriptor || string.IsNullOrEmpty (reg.Connector))
						continue;
					int colon = reg.Connector.IndexOf (':');
					var invoker = Type.GetType (reg.Connector.Substring (colon + 1), true);
					var getter = invoker.GetMethod (reg.Connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
						?? throw new MissingMethodException (invoker.FullName, reg.Connector.Substring (0, colon));
					return (Delegate) getter.Invoke (null, null);
				}
			}
			throw new MissingMethodException (type.FullName, name + descriptor);
		});

		static readonly Dictionary<char, (string box, string unbox, string sig)> primitives = new Dictionary<char, (string, string, string)> {
			['Z'] = ("java/lang/Boolean", "booleanValue", "Z"), ['B'] = ("java/lang/Byte", "byteValue", "B"),
			['C'] = ("java/lang/Character", "charValue", "C"), ['S'] = ("java/lang/Short", "shortValue", "S"),
			['I'] = ("java/lang/Integer", "intValue", "I"), ['J'] = ("java/lang/Long", "longValue", "J"),
			['F'] = ("java/lang/Float", "floatValue", "F"), ['D'] = ("java/lang/Double", "doubleValue", "D"),
		};

		static List<string> ParameterTypes (string descriptor, out string ret)
		{
			var list = new List<string> ();
			int i = 1;
			while (descriptor [i] != ')') {
				int start = i;
				while (descriptor [i] == '[') i++;
				if (descriptor [i] == 'L') i = descriptor.IndexOf (';', i);
				i++;
				list.Add (descriptor.Substring (start, i - start));
			}
			ret = descriptor.Substring (i + 1);
			return list;
		}

		static object Unbox (IntPtr value, char kind)
		{
			var p = primitives [kind];
			IntPtr id = JNIEnv.GetMethodID (p.box, p.unbox, "()" + p.sig);
			var F = JNIEnv.Functions; var E = JNIEnv.Env;
			object r = kind switch {
				'Z' => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) F [39]) (E, value, id, null) != 0,
				'B' => (object) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, sbyte>) F [42]) (E, value, id, null),
				'C' => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, char>) F [45]) (E, value, id, null),
				'S' => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, short>) F [48]) (E, value, id, null),
				'I' => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) F [51]) (E, value, id, null),
				'J' => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) F [54]) (E, value, id, null),
				'F' => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, float>) F [57]) (E, value, id, null),
				_ => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) F [60]) (E, value, id, null),
			};
			JNIEnv.CheckException ();
			return r;
		}

		static IntPtr Box (object value, char kind)
		{
			var p = primitives [kind];
			IntPtr cls = JNIEnv.FindClass (p.box);
			IntPtr id = JNIEnv.GetStaticMethodID (cls, "valueOf", "(" + p.sig + ")L" + p.box + ";");
			JValue* args = stackalloc JValue [1];
			args [0] = kind switch {
				'Z' => new JValue ((bool) value), 'B' => new JValue ((sbyte) value), 'C' => new JValue ((char) value),
				'S' => new JValue ((short) value), 'I' => new JValue ((int) value), 'J' => new JValue ((long) value),
				'F' => new JValue ((float) value), _ => new JValue ((double) value),
			};
			try {
				return JNIEnv.CallStaticObjectMethod (cls, id, args);
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}

		[UnmanagedCallersOnly]
		static IntPtr Call (IntPtr env, IntPtr klass, long handle, IntPtr name, IntPtr descriptor, IntPtr proxy, IntPtr args)
		{
			try {
				object target = GCHandle.FromIntPtr ((IntPtr) handle).Target
					?? throw new ObjectDisposedException ("The managed object behind this Java proxy is gone.");
				string n = JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer);
				string d = JNIEnv.GetString (descriptor, JniHandleOwnership.DoNotTransfer);
				var handler = FindHandler (target.GetType (), n, d);
				var types = ParameterTypes (d, out string ret);
				var values = new object [types.Count + 2];
				values [0] = env;
				values [1] = proxy;
				for (int i = 0; i < types.Count; i++) {
					IntPtr e = JNIEnv.GetObjectArrayElement (args, i);
					values [i + 2] = types [i].Length == 1 ? Unbox (e, types [i] [0]) : (object) e;
				}
				object result = handler.DynamicInvoke (values);
				if (ret == "V")
					return IntPtr.Zero;
				return ret.Length == 1 ? Box (result, ret [0]) : (IntPtr) result;
			} catch (System.Exception e) {
				var inner = e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e;
				// A managed exception that is not a Java Throwable reaches Java as a
				// RuntimeException carrying only its type name and message, unlike
				// Xamarin.Android, which wraps it in a JavaProxyThrowable.
				if (inner is Java.Lang.Throwable thrown && thrown.Handle != IntPtr.Zero)
					JNIEnv.Throw (thrown.Handle);
				else
					JNIEnv.ThrowNew ("java/lang/RuntimeException", inner.GetType ().FullName + ": " + inner.Message);
				return IntPtr.Zero;
			}
		}
	}
}
