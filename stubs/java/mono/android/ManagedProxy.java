// Stand-in host helper for Xamarin.Android's Mono.Android on a desktop JVM (not part of Android):
// the invocation handler of the java.lang.reflect.Proxy that stands for a managed object
// implementing bound Java interfaces. Calls go to the managed object through the native call().
package mono.android;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ManagedProxy implements InvocationHandler {
	private final long handle;

	private ManagedProxy (long handle)
	{
		this.handle = handle;
	}

	public static Object create (long handle, Class<?>[] interfaces)
	{
		return Proxy.newProxyInstance (ManagedProxy.class.getClassLoader (), interfaces, new ManagedProxy (handle));
	}

	public static long handleOf (Object proxy)
	{
		if (proxy == null || !Proxy.isProxyClass (proxy.getClass ()))
			return 0;
		InvocationHandler h = Proxy.getInvocationHandler (proxy);
		return h instanceof ManagedProxy ? ((ManagedProxy) h).handle : 0;
	}

	public Object invoke (Object proxy, Method method, Object[] args)
	{
		if (method.getDeclaringClass () == Object.class) {
			switch (method.getName ()) {
			case "hashCode": return System.identityHashCode (proxy);
			case "equals": return proxy == args [0];
			default: return proxy.getClass ().getName () + "@" + Integer.toHexString (System.identityHashCode (proxy));
			}
		}
		StringBuilder d = new StringBuilder ("(");
		for (Class<?> p : method.getParameterTypes ())
			d.append (descriptor (p));
		d.append (')').append (descriptor (method.getReturnType ()));
		return call (handle, method.getName (), d.toString (), proxy, args == null ? new Object [0] : args);
	}

	static String descriptor (Class<?> c)
	{
		if (c.isArray ())
			return c.getName ().replace ('.', '/');
		if (c == void.class) return "V";
		if (c == boolean.class) return "Z";
		if (c == byte.class) return "B";
		if (c == char.class) return "C";
		if (c == short.class) return "S";
		if (c == int.class) return "I";
		if (c == long.class) return "J";
		if (c == float.class) return "F";
		if (c == double.class) return "D";
		return "L" + c.getName ().replace ('.', '/') + ";";
	}

	private static native Object call (long handle, String name, String descriptor, Object proxy, Object[] args);
}
