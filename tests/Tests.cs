// One test a job, through FrameWindow as the program joins it.
using System;
using System.Windows.Forms;
using CSharpInJava;

public class Tests
{
	/// <summary>
	/// Tallies of passed and failed checks; Main's exit code is 1 if any check failed.
	/// </summary>
	private static int passed = 0, failed = 0;

	private static void check(string name, bool ok)
	{
		if (ok)
		{
			passed++;
		}
		else
		{
			failed++;
			Console.WriteLine("FAIL: " + name);
		}
	}

	/// <summary>
	/// Show alone does not process pending messages, so DoEvents runs them; the window's first
	/// child is returned as the embedded frame, or null if it is another type.
	/// </summary>
	private static MyEmbeddedFrame show(FrameWindow window)
	{
		window.Show();
		Application.DoEvents();
		return window.Controls[0] as MyEmbeddedFrame;
	}

	[STAThread]
	public static int Main()
	{
		FrameWindow window = new FrameWindow();
		MyEmbeddedFrame frame = show(window);
		Control editor = window.Controls.Find("editor", true)[0];
		Button button = (Button)window.Controls.Find("secondButton", true)[0];
		// A second window checks that each window gets its own frame rather than a shared one.
		FrameWindow other = new FrameWindow();
		MyEmbeddedFrame otherFrame = show(other);
		check("create", frame != null && frame.Size == window.ClientSize && otherFrame != null && otherFrame != frame
			&& button.Height == 40 && button.Bottom == frame.Height && button.Width == frame.Width
			&& editor.Top == 0 && editor.Bottom == button.Top && editor.Width == frame.Width);

		string caption = null;
		// The timer starts before the click, so if the click opens a modal form, its ticks run in
		// that form's loop, record its caption and close it.
		Timer timer = new Timer();
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				if (!(form is FrameWindow))
				{
					caption = form.Text;
					timer.Stop();
					form.Close();
					break;
				}
			}
		};
		timer.Start();
		button.PerformClick();
		check("button shows the message", caption == ".NET Message");

		bool disposedFirst = false;
		// FormClosed fires before the window is disposed, so this checks that the frame is already
		// gone while the window and the other frame remain.
		window.FormClosed += delegate { disposedFirst = frame.IsDisposed && !window.IsDisposed && !otherFrame.IsDisposed; };
		window.Close();
		check("dispose", disposedFirst);

		Console.WriteLine(passed + " passed, " + failed + " failed");
		return failed == 0 ? 0 : 1;
	}
}
