// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: starts one Java VM per process
// through the JDK's libjvm.so and hands each thread its own JNIEnv*. Function table indices are
// those of the JDK's include/jni.h.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	internal static unsafe class Jvm {
		static IntPtr vm;
		static readonly object gate = new object ();
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		[DllImport ("libc", EntryPoint = "dlopen")]
		static extern IntPtr dlopen (string file, int mode);

		[DllImport ("libsqlcipher.so.0")]
		static extern int sqlite3_status (int op, int* current, int* highwater, int resetFlag);

		[DllImport ("libc", EntryPoint = "sigaction")]
		static extern int sigaction (int signum, byte* act, byte* oldact);

		const int RTLD_NOW = 2, RTLD_GLOBAL = 0x100, JNI_VERSION_1_8 = 0x00010008;
		const int SA_ONSTACK = 0x08000000, SigactionFlagsOffset = 8 + 128;

		// The JVM replaces .NET's fault handlers and chains to them for faults outside Java. .NET's
		// handler expects to run on the thread's alternate signal stack (then it moves to the
		// faulting stack); run the JVM's handler there too, so neither overwrites the other.
		static void UseAlternateSignalStack ()
		{
			byte* act = stackalloc byte [512];
			foreach (int sig in new [] { 4, 7, 8, 11 }) { // SIGILL, SIGBUS, SIGFPE, SIGSEGV
				if (sigaction (sig, null, act) != 0)
					continue;
				*(int*) (act + SigactionFlagsOffset) |= SA_ONSTACK;
				sigaction (sig, act, null);
			}
		}

		public static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		public static IntPtr* Fn => *(IntPtr**) Env;

		static IntPtr Attach ()
		{
			lock (gate) {
				if (vm == IntPtr.Zero)
					vm = Create ();
			}
			IntPtr e;
			var invoke = *(IntPtr**) vm;
			int rc = ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [4]) (vm, &e, IntPtr.Zero);
			if (rc != 0)
				throw new InvalidOperationException ("AttachCurrentThread failed: " + rc);
			return e;
		}

		static string FindLibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JAVA_HOME and no java on PATH.");
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (real));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static IntPtr Create ()
		{
			// SQLCipher's engine goes first, so sqlite-jdbc's native library binds to it.
			dlopen ("libsqlcipher.so.0", RTLD_NOW | RTLD_GLOBAL);
			var lib = NativeLibrary.Load (FindLibJvm ());
			var created = (delegate* unmanaged<IntPtr*, int, int*, int>) NativeLibrary.GetExport (lib, "JNI_GetCreatedJavaVMs");
			IntPtr existing; int count;
			if (created (&existing, 1, &count) == 0 && count > 0)
				return existing;
			var dir = Path.GetDirectoryName (typeof (Jvm).Assembly.Location);
			var jars = Directory.GetFiles (dir, "*.jar").OrderBy (j => j, StringComparer.Ordinal);
			var options = new List<string> { "-Djava.class.path=" + string.Join (":", jars), "-Xss4m" };
			var opts = stackalloc JavaVMOption [options.Count];
			for (int i = 0; i < options.Count; i++)
				opts [i].optionString = Marshal.StringToCoTaskMemUTF8 (options [i]);
			var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = options.Count, options = opts, ignoreUnrecognized = 0 };
			IntPtr newVm, newEnv;
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			int rc = create (&newVm, &newEnv, &args);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
			UseAlternateSignalStack ();
			env = newEnv; // this thread is attached; the natives below are bound through it
			IntPtr debug = JNIEnv.FindClass ("net/sqlcipher/database/SQLiteDebug");
			JNIEnv.RegisterNatives (debug, "status", "(IZ)I", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, byte, int>) &SQLiteStatus);
			JNIEnv.DeleteLocalRef (debug);
			return newVm;
		}

		// The SQLCipher stand-in's SQLiteDebug.status (op, highWater): sqlite3_status of the engine
		// loaded above, the counter's current value or its high-water mark.
		[UnmanagedCallersOnly]
		static int SQLiteStatus (IntPtr jnienv, IntPtr cls, int op, byte highWater)
		{
			int current, highest;
			sqlite3_status (op, &current, &highest, 0);
			return highWater != 0 ? highest : current;
		}
	}
}
