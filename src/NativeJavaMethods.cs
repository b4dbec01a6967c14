/*
 * Native entry points that create a Java window's embedded frame and later dispose of it, passing
 * the frame to Java as an integer handle from a global reference.
 */
using System;
using System.Windows.Forms;
using ObjectOrientedJNI;

namespace CSharpInJava
{
	public class NativeJavaMethods
	{
		private static int Java_FrameWindow_create(int env, int obj)
		{
			// Initialises the JNI helper only on the first call.
			if(!JNIEnvHelper.isInitialized())
			{
				JNIEnvHelper.init(env);
			}
			
			MyEmbeddedFrame frame = new MyEmbeddedFrame(new JObject(obj));
			GlobalReference reference = new GlobalReference(frame, true);
			
			// get the IntPtr from the reference, and convert it
			// to an integer using Int32.Parse
			
			return Int32.Parse(reference.Reference.ToString());
		}
		
		private static void Java_FrameWindow_dispose(int env, int obj, int peer)
		{
			// peer is the handle that create returned.
			GlobalReference reference = new GlobalReference(peer);
			MyEmbeddedFrame frame = (MyEmbeddedFrame)reference.Object;
			frame.Dispose();
		}
	}
}
