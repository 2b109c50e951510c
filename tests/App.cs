using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Telnorel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program as Main starts it, through its constructor on an STA thread of its own, and
/// acts on it through its controls on that thread. Message boxes are answered in turn with the
/// buttons a test names (past those, with their last button) and their texts returned. The
/// files beside the program are put back as they were when it is disposed.
/// </summary>
public sealed class App : IDisposable
{
	// The program's folder, b4pdir (not a shadow copy).
	public static readonly string Dir = Path.GetDirectoryName(new Uri(typeof(b4p).Assembly.CodeBase).LocalPath);
	public readonly b4p Program = (b4p)FormatterServices.GetUninitializedObject(typeof(b4p));
	public readonly StringWriter Output = new StringWriter();
	private readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();
	private readonly TextWriter console = Console.Out;
	private Control pump;
	private Thread thread;

	// ini: the VIBRO.INI to start with, or null for none.
	public App(string ini)
	{
		foreach (string name in new[] { "VIBRO.INI", "VIBRO.LNG" })
			if (File.Exists(Path.Combine(Dir, name)))
				saved[name] = File.ReadAllBytes(Path.Combine(Dir, name));
		File.Delete(Path.Combine(Dir, "VIBRO.INI"));
		if (ini != null)
			File.WriteAllText(Path.Combine(Dir, "VIBRO.INI"), ini);
		Console.SetOut(Output);
	}

	public static string Ini
	{
		get { return File.ReadAllText(Path.Combine(Dir, "VIBRO.INI")); }
	}

	public List<string> Start(params string[] answers)
	{
		ManualResetEvent ready = new ManualResetEvent(false);
		thread = new Thread(() =>
		{
			pump = new Control();
			pump.CreateControl();
			ready.Set();
			typeof(b4p).GetConstructor(new[] { typeof(string[]) }).Invoke(Program, new object[] { new string[0] });
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		ready.WaitOne();
		List<string> texts = new List<string>();
		// Started once the main form is shown and no message box is still on the way out.
		Answer(texts, answers, () => texts.Count >= answers.Length && Ui(() => Program.mainForm != null && !new System.Diagnostics.StackTrace().GetFrames().Any(frame => frame.GetMethod().DeclaringType == typeof(MessageBox))));
		return texts;
	}

	// The ids of the running VIBRO.EXE processes.
	public static List<int> VibroPids()
	{
		List<int> pids = new List<int>();
		foreach (string folder in Directory.GetDirectories("/proc").Where(folder => char.IsDigit(Path.GetFileName(folder)[0])))
			try
			{
				if (File.ReadAllText(folder + "/comm") == "VIBRO.EXE\n")
					pids.Add(int.Parse(Path.GetFileName(folder)));
			}
			catch (IOException)
			{
			}
		return pids;
	}

	public bool Running
	{
		get { return thread.IsAlive; }
	}

	public T Control<T>(string name)
	{
		return (T)Program.htControls[name];
	}

	// Runs action on the program's thread, answers the boxes it opens and waits for it to end.
	public List<string> Do(Action action, params string[] answers)
	{
		IAsyncResult done = Post(action);
		List<string> texts = new List<string>();
		Answer(texts, answers, () => done.IsCompleted || !Running);
		return texts;
	}

	public IAsyncResult Post(Action action)
	{
		return pump.BeginInvoke(action);
	}

	public T Ui<T>(Func<T> function)
	{
		IAsyncResult done = pump.BeginInvoke(function);
		while (!done.AsyncWaitHandle.WaitOne(20))
			if (!Running)
				return default(T);
		return (T)pump.EndInvoke(done);
	}

	// On the program's thread: a click on a row of a list, scrolled into view first.
	public void PressRow(string list, int row)
	{
		bControls.bList control = Control<bControls.bList>("__main_" + list);
		control.TopIndex = row;
		System.Drawing.Rectangle bounds = control.GetItemRectangle(row);
		MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 10, bounds.Y + bounds.Height / 2, 0);
		Raise(control, "OnMouseDown", mouse);
		// Mono's ListBox raises Click on the mouse's release.
		Raise(control, "OnMouseUp", mouse);
	}

	// On the program's thread: a click on a button.
	public void PressButton(string button)
	{
		Raise(Control<Control>("__main_" + button), "OnClick", EventArgs.Empty);
	}

	public List<string> ClickRow(string list, int row, params string[] answers)
	{
		return Do(() => PressRow(list, row), answers);
	}

	public List<string> Click(string button, params string[] answers)
	{
		return Do(() => PressButton(button), answers);
	}

	// A key typed in a text box: true when the box lets it through.
	public bool Key(string box, char key)
	{
		return Ui(() =>
		{
			KeyPressEventArgs press = new KeyPressEventArgs(key);
			Raise(Control<Control>("__main_" + box), "OnKeyPress", press);
			return !press.Handled;
		});
	}

	public void SetText(string box, string text)
	{
		Ui(() => Control<Control>("__main_" + box).Text = text);
	}

	public string Text(string control)
	{
		return Ui(() => Control<Control>("__main_" + control).Text);
	}

	public string[] Rows(string list)
	{
		return Ui(() =>
		{
			bControls.bList control = Control<bControls.bList>("__main_" + list);
			return Enumerable.Range(0, control.Count).Select(row => control.GetItem(row).Text).ToArray();
		});
	}

	// The index in the image list of the picture a row or a button shows.
	public int Image(string list, int row)
	{
		return Ui(() => Control<System.Collections.ArrayList>("__main_imagelist").IndexOf(((bControls._pictureListItem)Control<bControls.bList>("__main_" + list).GetItem(row)).Image));
	}

	public int Image(string button)
	{
		return Ui(() => Control<System.Collections.ArrayList>("__main_imagelist").IndexOf(Control<Telnorel.EnhancedControls.CEnhancedImageButton>("__main_" + button).MyBitmap));
	}

	public int Left(string control)
	{
		return Ui(() => Control<Control>("__main_" + control).Left);
	}

	// Waits until both slide timers have stopped.
	public void WaitSlide()
	{
		DateTime end = DateTime.Now.AddSeconds(10);
		while (Ui(() => Control<System.Windows.Forms.Timer>("__main_timer1").Enabled || Control<System.Windows.Forms.Timer>("__main_timer2").Enabled))
		{
			Assert.True(DateTime.Now < end, "the slide did not end");
			Thread.Sleep(20);
		}
	}

	public List<string> ClickRowAndSlide(string list, int row, params string[] answers)
	{
		List<string> texts = ClickRow(list, row, answers);
		WaitSlide();
		return texts;
	}

	public List<string> ClickAndSlide(string button, params string[] answers)
	{
		List<string> texts = Click(button, answers);
		WaitSlide();
		return texts;
	}

	// Closes the main form as closing the window does.
	public List<string> Close(params string[] answers)
	{
		List<string> texts = Do(() => Program.mainForm.Close(), answers);
		Assert.True(thread.Join(10000), "the program did not end");
		return texts;
	}

	// Waits for a message box and returns its text; Press answers it.
	public string NextBox()
	{
		DateTime end = DateTime.Now.AddSeconds(10);
		string text;
		while ((text = Ui(() => OpenBox() == null ? null : (string)Field(OpenBox(), "msgbox_text"))) == null)
		{
			Assert.True(DateTime.Now < end, "no message box opened");
			Thread.Sleep(20);
		}
		return text;
	}

	public void Press(string button)
	{
		Ui(() =>
		{
			((Button[])Field(OpenBox(), "buttons")).First(b => b != null && b.Text == button).PerformClick();
			return true;
		});
	}

	public void Dispose()
	{
		if (thread != null && Running)
		{
			Do(() => Program.mainForm.Close());
			thread.Join(10000);
		}
		foreach (int pid in VibroPids())
			System.Diagnostics.Process.GetProcessById(pid).Kill();
		Console.SetOut(console);
		foreach (string name in new[] { "VIBRO.INI", "VIBRO.LNG" })
		{
			File.Delete(Path.Combine(Dir, name));
			if (saved.ContainsKey(name))
				File.WriteAllBytes(Path.Combine(Dir, name), saved[name]);
		}
	}

	private void Answer(List<string> texts, string[] answers, Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(30);
		while (!done())
		{
			Assert.True(DateTime.Now < end, "timed out; boxes so far: " + string.Join(" | ", texts));
			string text = Ui(() =>
			{
				Form box = OpenBox();
				if (box == null)
					return null;
				Button[] buttons = ((Button[])Field(box, "buttons")).Where(b => b != null).ToArray();
				(texts.Count < answers.Length ? buttons.First(b => b.Text == answers[texts.Count]) : buttons.Last()).PerformClick();
				return (string)Field(box, "msgbox_text");
			});
			if (text != null)
				texts.Add(text);
			else
				Thread.Sleep(20);
		}
	}

	private static Form OpenBox()
	{
		return Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && form.Visible);
	}

	private static object Field(object target, string name)
	{
		return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
	}

	private static void Raise(Control control, string method, EventArgs e)
	{
		typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
	}
}
