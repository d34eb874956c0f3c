// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: Java streams over .NET streams
// (mono.android.StreamAdapters in stubs.jar, whose native methods land here) and .NET streams
// over Java streams.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// Managed streams become Java adapter objects holding a GCHandle, whose native read, write,
	/// flush and close calls land in StreamNatives. Java streams become JavaStream subclasses that
	/// call the Java methods. Wrap and FromJniHandle each hand back the other side's own object
	/// instead of nesting wrappers.
	/// </summary>
	internal static unsafe class StreamNatives {
		static IntPtr adapters, handleOf;

		internal static IntPtr Class {
			get {
				if (adapters != IntPtr.Zero)
					return adapters;
				IntPtr local = JNIEnv.FindClass ("mono/android/StreamAdapters");
				JNIEnv.RegisterNatives (local, "read", "(J[BII)I", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, int>) &Read);
				JNIEnv.RegisterNatives (local, "write", "(J[BII)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, void>) &Write);
				JNIEnv.RegisterNatives (local, "flush", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Flush);
				JNIEnv.RegisterNatives (local, "close", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Close);
				handleOf = JNIEnv.GetStaticMethodID (local, "handleOf", "(Ljava/lang/Object;)J");
				adapters = JNIEnv.NewGlobalRef (local);
				JNIEnv.DeleteLocalRef (local);
				return adapters;
			}
		}

		internal static IntPtr Wrap (Stream stream, string kind)
		{
			if (stream == null)
				return IntPtr.Zero;
			if (stream is JavaStream js)
				return JNIEnv.NewLocalRef (js.Handle);
			_ = Class;
			var h = GCHandle.Alloc (stream);
			return JNIEnv.StartCreateInstance ("mono/android/StreamAdapters$" + kind, "(J)V", new JValue ((long) GCHandle.ToIntPtr (h)));
		}

		// The .NET stream behind one of our adapters, or null for any other Java stream.
		internal static Stream Unwrap (IntPtr javaStream)
		{
			JValue arg = new JValue (javaStream);
			long h = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) JNIEnv.Functions [134]) (JNIEnv.Env, Class, handleOf, &arg);
			JNIEnv.CheckException ();
			return h == 0 ? null : (Stream) GCHandle.FromIntPtr ((IntPtr) h).Target;
		}

		static Stream Of (long handle) => (Stream) GCHandle.FromIntPtr ((IntPtr) handle).Target;

		static void Fail (Exception e) => JNIEnv.ThrowNew ("java/io/IOException", e.Message);

		[UnmanagedCallersOnly]
		static int Read (IntPtr env, IntPtr cls, long handle, IntPtr buffer, int offset, int count)
		{
			try {
				var data = new byte [count];
				int n = Of (handle).Read (data, 0, count);
				if (n <= 0)
					return -1;
				fixed (byte* p = data)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) JNIEnv.Functions [208]) (env, buffer, offset, n, p);
				return n;
			} catch (Exception e) {
				Fail (e);
				return -1;
			}
		}

		[UnmanagedCallersOnly]
		static void Write (IntPtr env, IntPtr cls, long handle, IntPtr buffer, int offset, int count)
		{
			try {
				var data = new byte [count];
				fixed (byte* p = data)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) JNIEnv.Functions [200]) (env, buffer, offset, count, p);
				Of (handle).Write (data, 0, count);
			} catch (Exception e) {
				Fail (e);
			}
		}

		[UnmanagedCallersOnly]
		static void Flush (IntPtr env, IntPtr cls, long handle)
		{
			try {
				Of (handle).Flush ();
			} catch (Exception e) {
				Fail (e);
			}
		}

		[UnmanagedCallersOnly]
		static void Close (IntPtr env, IntPtr cls, long handle)
		{
			try {
				Of (handle).Close ();
			} catch (Exception e) {
				Fail (e);
			}
		}
	}

	[Register ("mono/android/StreamAdapters$Input", DoNotGenerateAcw = true)]
	public class InputStreamAdapter : Java.IO.InputStream {
		/// <summary>
		/// Only a private raw-handle constructor exists, unlike Xamarin.Android, whose adapter has
		/// a public constructor taking a Stream, so managed code gets a Java stream only through
		/// ToLocalJniHandle.
		/// </summary>
		InputStreamAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IntPtr ToLocalJniHandle (Stream value) => StreamNatives.Wrap (value, "Input");
	}

	[Register ("mono/android/StreamAdapters$Output", DoNotGenerateAcw = true)]
	public class OutputStreamAdapter : Java.IO.OutputStream {
		OutputStreamAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IntPtr ToLocalJniHandle (Stream value) => StreamNatives.Wrap (value, "Output");

		/// <summary>
		/// Writing one byte from managed code throws here, whereas Xamarin.Android's
		/// OutputStreamAdapter writes it to the wrapped stream.
		/// </summary>
		public override void Write (int oneByte) => throw new NotSupportedException ();
	}

	// A .NET stream over a java.io.InputStream or OutputStream held by a global reference.
	public abstract unsafe class JavaStream : Stream {
		IntPtr handle;
		readonly string javaClass;

		internal JavaStream (IntPtr handle, JniHandleOwnership transfer, string javaClass)
		{
			this.handle = Peers.TakeGlobal (handle, transfer);
			this.javaClass = javaClass;
		}

		~JavaStream ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;

		protected IntPtr Method (string name, string sig) => JNIEnv.GetMethodID (javaClass, name, sig);

		// The .NET stream behind one of our adapters comes back as itself.
		internal static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer, Func<Stream> wrap)
		{
			if (handle == IntPtr.Zero)
				return null;
			var own = StreamNatives.Unwrap (handle);
			if (own == null)
				return wrap ();
			JNIEnv.DeleteRef (handle, transfer);
			return own;
		}

		public override bool CanSeek => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();

		protected override void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero) {
				if (disposing)
					JNIEnv.CallVoidMethod (handle, Method ("close", "()V"));
				JNIEnv.DeleteGlobalRef (handle);
				handle = IntPtr.Zero;
			}
			base.Dispose (disposing);
		}
	}

	public sealed unsafe class InputStreamInvoker : JavaStream {
		InputStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer, "java/io/InputStream") { }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			FromJniHandle (handle, transfer, () => new InputStreamInvoker (handle, transfer));

		public override bool CanRead => true;
		public override bool CanWrite => false;
		public override void Flush () { }
		public override void Write (byte [] buffer, int offset, int count) => throw new NotSupportedException ();

		public override int Read (byte [] buffer, int offset, int count)
		{
			IntPtr array = JNIEnv.NewArray (new byte [count]);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (array);
				args [1] = new JValue (0);
				args [2] = new JValue (count);
				int n = JNIEnv.CallIntMethod (Handle, Method ("read", "([BII)I"), args);
				if (n <= 0)
					return 0;
				var data = new byte [count];
				JNIEnv.CopyArray (array, data);
				Array.Copy (data, 0, buffer, offset, n);
				return n;
			} finally {
				JNIEnv.DeleteLocalRef (array);
			}
		}
	}

	public sealed unsafe class OutputStreamInvoker : JavaStream {
		OutputStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer, "java/io/OutputStream") { }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			FromJniHandle (handle, transfer, () => new OutputStreamInvoker (handle, transfer));

		public override bool CanRead => false;
		public override bool CanWrite => true;
		public override int Read (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
		public override void Flush () => JNIEnv.CallVoidMethod (Handle, Method ("flush", "()V"));

		public override void Write (byte [] buffer, int offset, int count)
		{
			var data = new byte [count];
			Array.Copy (buffer, offset, data, 0, count);
			IntPtr array = JNIEnv.NewArray (data);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (array);
				args [1] = new JValue (0);
				args [2] = new JValue (count);
				JNIEnv.CallVoidMethod (Handle, Method ("write", "([BII)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (array);
			}
		}
	}
}
