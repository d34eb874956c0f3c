// Stand-in host helper for Xamarin.Android's Mono.Android on a desktop JVM (not part of Android):
// java.io streams over a .NET System.IO.Stream, reached through the native methods below.
package mono.android;

import java.io.IOException;
import java.io.InputStream;
import java.io.OutputStream;

public final class StreamAdapters {
	private StreamAdapters () { }

	static native int read (long handle, byte[] buffer, int offset, int count) throws IOException;
	static native void write (long handle, byte[] buffer, int offset, int count) throws IOException;
	static native void flush (long handle) throws IOException;
	static native void close (long handle) throws IOException;

	public static final class Input extends InputStream {
		final long handle;

		public Input (long handle) { this.handle = handle; }

		public int read () throws IOException
		{
			byte[] one = new byte [1];
			return read (one, 0, 1) <= 0 ? -1 : one [0] & 0xff;
		}

		public int read (byte[] b, int off, int len) throws IOException
		{
			if (len == 0)
				return 0;
			return StreamAdapters.read (handle, b, off, len);
		}

		public void close () throws IOException { StreamAdapters.close (handle); }
	}

	public static final class Output extends OutputStream {
		final long handle;

		public Output (long handle) { this.handle = handle; }

		public void write (int b) throws IOException { write (new byte[] { (byte) b }, 0, 1); }

		public void write (byte[] b, int off, int len) throws IOException { StreamAdapters.write (handle, b, off, len); }

		public void flush () throws IOException { StreamAdapters.flush (handle); }

		public void close () throws IOException { StreamAdapters.close (handle); }
	}

	public static long handleOf (Object stream)
	{
		if (stream instanceof Input)
			return ((Input) stream).handle;
		return stream instanceof Output ? ((Output) stream).handle : 0;
	}
}
