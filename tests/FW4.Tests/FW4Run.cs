using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Firmware_Writing;
using Microsoft.Win32;

/// <summary>
/// What a test of FW4 sets up around the program: a run folder (its current directory, where FW4.INI and
/// the hex files are), the serial ports Windows would list, and answers to the dialogs FW4 opens.
/// </summary>
static class FW4Run
{
	public static string NewRunDir()
	{
		string dir = Path.Combine(Path.GetTempPath(), "fw4test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		Directory.SetCurrentDirectory(dir);
		return dir;
	}

	/// <summary>Intel HEX file of a_iLines 16-byte data records (byte n = a_at(n)) and the EOF record.</summary>
	public static void WriteHex(string a_path, int a_iLines, Func<int, byte> a_at)
	{
		var sb = new StringBuilder();
		for (int line = 0; line < a_iLines; line++)
		{
			int addr = (line * 16) & 0xFFFF;
			int sum = 16 + (addr >> 8) + (addr & 0xFF);
			sb.AppendFormat(":10{0:X4}00", addr);
			for (int i = 0; i < 16; i++)
			{
				byte b = a_at(line * 16 + i);
				sb.AppendFormat("{0:X2}", b);
				sum += b;
			}
			sb.AppendFormat("{0:X2}\r\n", (-sum) & 0xFF);
		}
		sb.Append(":00000001FF\r\n");
		File.WriteAllText(a_path, sb.ToString());
	}

	/// <summary>
	/// Ports as Windows lists them: each in SERIALCOMM with a USB friendly name "(COMn)", and the
	/// setupapi friendly names of the adapters (e.g. "FIF-12 USB Interface (COM3)").
	/// </summary>
	public static void SetPorts(string[] a_ports, params string[] a_devices)
	{
		// Values are replaced, not keys deleted: Mono keeps serving a deleted key that it has opened before.
		using (RegistryKey com = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
		{
			foreach (string name in com.GetValueNames())
				com.DeleteValue(name);
			for (int i = 0; i < a_ports.Length; i++)
			{
				com.SetValue(@"\Device\VCP" + i, a_ports[i]);
				using (RegistryKey dev = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Enum\USB\VID_0403&PID_6001\" + a_ports[i]))
					dev.SetValue("FriendlyName", "USB Serial Port (" + a_ports[i] + ")");
			}
		}
		Environment.SetEnvironmentVariable("SETUPAPI_FRIENDLYNAMES", string.Join("|", a_devices));
	}

	/// <summary>Starts FW4's window as Program.Main does; its Load runs on Show.</summary>
	public static FirmWrite_mainScreen Start()
	{
		var form = new FirmWrite_mainScreen();
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static T Control<T>(Form a_form, string a_name) where T : Control
	{
		return (T)a_form.Controls.Find(a_name, true)[0];
	}

	/// <summary>
	/// While a_act runs, answers FW4's file dialogs with a_fileName and closes its message boxes, each
	/// once and on the thread that shows it (FW4's write worker shows some); returns the captions of the
	/// message boxes shown. Mono's file dialog is a form of its own, whose name box and Open/Save button
	/// are private fields of the dialog.
	/// </summary>
	public static List<string> Answering(string a_fileName, Action a_act)
	{
		var captions = new List<string>();
		var answered = new HashSet<Form>();
		var timer = new Timer { Interval = 100 };
		timer.Tick += delegate
		{
			foreach (Form f in ToArray(Application.OpenForms))
			{
				if (f.GetType().Name == "DialogForm")
				{
					object dialog = Field(f, "owner");
					((ComboBox)Field(dialog, "fileNameComboBox")).Text = a_fileName;
					((Button)Field(dialog, "openSaveButton")).PerformClick();
				}
				else if (f.GetType().Name == "MessageBoxForm" && answered.Add(f))
				{
					captions.Add(f.Text);
					f.BeginInvoke((MethodInvoker)f.Close);
				}
			}
		};
		timer.Start();
		try
		{
			a_act();
		}
		finally
		{
			timer.Dispose();
		}
		return captions;
	}

	public static object[] Items(ComboBox a_box)
	{
		var items = new object[a_box.Items.Count];
		a_box.Items.CopyTo(items, 0);
		return items;
	}

	static Form[] ToArray(FormCollection a_forms)
	{
		var forms = new Form[a_forms.Count];
		for (int i = 0; i < forms.Length; i++)
			forms[i] = a_forms[i];
		return forms;
	}

	static object Field(object a_obj, string a_name)
	{
		for (Type t = a_obj.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(a_name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (f != null)
				return f.GetValue(a_obj);
		}
		throw new MissingFieldException(a_obj.GetType().Name, a_name);
	}
}
