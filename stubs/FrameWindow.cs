// Stand-in for the Java host: plays the Java class FrameWindow, whose native methods create and dispose
// the JVM binds by their JNI names on CSharpInJava.NativeJavaMethods.
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

public class FrameWindow : Form
{
	private int env = Thread.CurrentThread.ManagedThreadId;
	private int peer;

	public FrameWindow()
	{
		this.Text = "FrameWindow";
		this.ClientSize = new System.Drawing.Size(200, 184);
	}

	private object call(string method, params object[] args)
	{
		return typeof(CSharpInJava.NativeJavaMethods)
			.GetMethod("Java_" + this.GetType().Name + "_" + method, BindingFlags.Static | BindingFlags.NonPublic)
			.Invoke(null, args);
	}

	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		this.peer = (int)this.call("create", this.env, this.Handle.ToInt32());
	}

	protected override void OnFormClosed(FormClosedEventArgs e)
	{
		this.call("dispose", this.env, this.Handle.ToInt32(), this.peer);
		base.OnFormClosed(e);
	}

	[STAThread]
	public static void Main()
	{
		Application.Run(new FrameWindow());
	}
}
