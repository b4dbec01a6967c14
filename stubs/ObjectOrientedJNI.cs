// Stand-in for the ObjectOrientedJNI library, which no registry serves: only the members that src/ calls.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ObjectOrientedJNI
{
	/// <summary>A Java object; its int is the native handle of the Java side's window.</summary>
	public class JObject
	{
		internal readonly int handle;

		public JObject(int handle)
		{
			this.handle = handle;
		}
	}

	public static class JNIEnvHelper
	{
		private static int env = 0;
		private static bool initialized = false;

		public static void init(int env)
		{
			JNIEnvHelper.env = env;
			JNIEnvHelper.initialized = true;
		}

		public static bool isInitialized()
		{
			return JNIEnvHelper.initialized;
		}
	}

	/// <summary>A reference to a .NET object that the Java side keeps as an int and hands back.</summary>
	public class GlobalReference
	{
		private GCHandle handle;

		public GlobalReference(object o, bool normal)
		{
			this.handle = GCHandle.Alloc(o, normal ? GCHandleType.Normal : GCHandleType.Weak);
		}

		public GlobalReference(int reference)
		{
			this.handle = GCHandle.FromIntPtr(new IntPtr(reference));
		}

		public IntPtr Reference
		{
			get { return GCHandle.ToIntPtr(this.handle); }
		}

		public object Object
		{
			get { return this.handle.Target; }
		}
	}

	/// <summary>The .NET frame inside the Java side's window, filling it.</summary>
	public abstract class EmbeddedFrame : Control
	{
		protected EmbeddedFrame(JObject o)
		{
			this.addComponents();
			this.Dock = DockStyle.Fill;
			Control.FromHandle(new IntPtr(o.handle)).Controls.Add(this);
		}

		protected abstract void addComponents();
	}
}
