// What the CE99 tests share: CE99 started through Program.Main in an application domain of its own, the radio
// stand-in (stubs/radio) started on a pty linked as COM3 in a test's folder, and the forms' private fields.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CE99.Tests
{
	internal static class CE99Run
	{
		public static readonly string Out = Path.GetDirectoryName(typeof(mainScreen).Assembly.Location);

		// Starts CE99 through Program.Main, as `mono CE99.exe` does, in a domain whose base and configuration are
		// CE99.exe's in out/, so that CE99.INI and the band templates are those beside it. a_data (name, value, …)
		// is set in the domain and a_watch runs there before Main; fails when the domain noted an "error". The
		// caller unloads the domain once it has read what was noted there.
		public static AppDomain Domain(CrossAppDomainDelegate a_watch, params object[] a_data)
		{
			FinalizeEarlierWindows();
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = Out;
			setup.ConfigurationFile = Path.Combine(Out, "CE99.exe.config");
			AppDomain domain = AppDomain.CreateDomain("CE99", null, setup);
			try
			{
				for (int i = 0; i < a_data.Length; i += 2)
				{
					domain.SetData((string)a_data[i], a_data[i + 1]);
				}
				domain.DoCallBack(a_watch);
				domain.ExecuteAssemblyByName("CE99");
				Assert.Null(domain.GetData("error"));
				return domain;
			}
			catch
			{
				AppDomain.Unload(domain);
				throw;
			}
		}

		// Called before CE99 makes a main window: Mono can abort (assertion in marshal.c) when System.Drawing marshals
		// a new delegate while the finalizer thread frees those of a dead window, and its WebBrowser breaks when an
		// undisposed dialog is finalized while a new one navigates; so earlier tests' windows are finalized first.
		private static void FinalizeEarlierWindows()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		// A main window in this domain, made once earlier windows are finalized.
		public static mainScreen NewMain(bool a_blArg)
		{
			FinalizeEarlierWindows();
			return new mainScreen(a_blArg);
		}

		// Half a second of the message loop, in which the main window's watch thread sees the last change
		// and its pending Invoke runs.
		public static void LetWatchThreadRun()
		{
			for (int i = 0; i < 5; i++)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}
		}

		// Hidden first, so that the window's watch thread ends, then disposed.
		public static void DisposeMain(mainScreen a_main)
		{
			a_main.Hide();
			LetWatchThreadRun();
			a_main.Dispose();
		}

		// The radio stand-in on ./COM3 in a_strDir, with the image radio.c99 there; returns once COM3 is linked.
		public static Process StartRadio(string a_strDir, string a_strArgs)
		{
			var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Out, "RadioStub.exe") + "\" --port COM3 --image radio.c99 " + a_strArgs);
			start.UseShellExecute = false;
			start.WorkingDirectory = a_strDir;
			Process radio = Process.Start(start);
			for (int i = 0; i < 200 && !File.Exists(Path.Combine(a_strDir, "COM3")); i++)
				Thread.Sleep(50);
			return radio;
		}

		// A field of the object's class or of a class it derives from (the transmit steps' controls are txAlignment's).
		public static object Field(object a_obj, string a_strName)
		{
			for (Type t = a_obj.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(a_strName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (fi != null)
					return fi.GetValue(a_obj);
			}
			throw new MissingFieldException(a_obj.GetType().Name, a_strName);
		}

		// The open forms, copied, so that answering one (which may close it) doesn't change the list being read.
		public static Form[] OpenForms()
		{
			Form[] forms = new Form[Application.OpenForms.Count];
			for (int i = 0; i < forms.Length; i++)
				forms[i] = Application.OpenForms[i];
			return forms;
		}
	}
}
