using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Telnorel.EnhancedControls
{
	/// <summary>
	/// Connects controls to the subs in b4p.htSubs by name.
	/// </summary>
	public class CEnhancedObject
	{
		private b4p program;
		// A control to its htControls name; app_start fills it.
		public Hashtable htShemotAzamim = new Hashtable();

		public CEnhancedObject(b4p program)
		{
			this.program = program;
		}

		/// <summary>
		/// The control that htControls holds under that name: ("main", "frmMain") is the main form.
		/// </summary>
		public object GetControlStringOrRef(string module, string name)
		{
			return program.htControls["_" + Other.FixRuntimeControlName(name, module).ToLower(b4p.cul)];
		}

		/// <summary>
		/// The Click handler of the lists: runs the sub named after the sender + "_click".
		/// </summary>
		public void MetapelEruim(object sender, EventArgs e)
		{
			RunSub(program, htShemotAzamim[sender] + "_click");
		}

		/// <summary>
		/// Connects that event of the control to that sub.
		/// </summary>
		public void AddRunTimeEvent(object control, string name, string eventName, string subName)
		{
			EventInfo ev = control.GetType().GetEvent(eventName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
			EventHandler run = delegate { RunSub(program, subName); };
			ev.AddEventHandler(control, Delegate.CreateDelegate(ev.EventHandlerType, run.Target, run.Method));
		}

		/// <summary>
		/// Runs the sub of that name, where the program has one.
		/// </summary>
		internal static void RunSub(b4p program, string subName)
		{
			b4p.del0 sub = program.htSubs[subName] as b4p.del0;
			if (sub != null)
				sub();
		}
	}

	public interface IEnhancedControl
	{
		void AddRunTimeEvent(string eventName, string subName);
	}

	/// <summary>
	/// A form that fills the screen as a device's form does, with a Graphics for its background.
	/// </summary>
	public class CEnhancedForm : Form
	{
		private b4p program;
		public string name;
		public Graphics graphics;

		public CEnhancedForm(b4p program)
		{
			this.program = program;
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.Manual;
			Bounds = Screen.PrimaryScreen.Bounds;
			BackgroundImage = new Bitmap(Width, Height);
			graphics = Graphics.FromImage(BackgroundImage);
		}

		/// <summary>
		/// Shows the form; the first form shown becomes the program's main form.
		/// </summary>
		public void show()
		{
			if (program.mainForm == null)
			{
				program.mainForm = this;
				program.shownForm = this;
			}
			Show();
		}

		public void AddEvents()
		{
			FormClosing += delegate { CEnhancedObject.RunSub(program, name + "_close"); };
			FormClosed += delegate
			{
				if (this == program.mainForm)
					program.CloseProgram();
			};
		}
	}

	public class CEnhancedTimer : Timer
	{
		private b4p program;
		public string name;

		public CEnhancedTimer(b4p program)
		{
			this.program = program;
		}

		public void AddEvents()
		{
			Tick += delegate { CEnhancedObject.RunSub(program, name + "_tick"); };
		}
	}

	public class CEnhancedLabel : Label
	{
		public string name;
		private bool transparent;

		public CEnhancedLabel(b4p program)
		{
		}

		/// <summary>
		/// True lets the parent's background show through.
		/// </summary>
		public bool Transparent
		{
			get { return transparent; }
			set
			{
				transparent = value;
				if (value)
					BackColor = Color.Transparent;
			}
		}
	}

	public class CEnhancedPanel : Panel
	{
		private b4p program;
		public string name;

		public CEnhancedPanel(b4p program)
		{
			this.program = program;
		}

		public void AddEvents()
		{
			Click += delegate { CEnhancedObject.RunSub(program, name + "_click"); };
		}
	}

	public class CEnhancedTextBox : TextBox
	{
		private b4p program;
		public string name;
		// Set by the keypress sub to drop the key.
		public bool handled;

		public CEnhancedTextBox(b4p program)
		{
			this.program = program;
		}

		public bool multiline
		{
			get { return Multiline; }
			set { Multiline = value; }
		}

		public void AddEvents()
		{
			KeyPress += delegate(object sender, KeyPressEventArgs e)
			{
				b4p.del1 sub = program.htSubs[name + "_keypress"] as b4p.del1;
				if (sub == null)
					return;
				handled = false;
				sub(e.KeyChar.ToString());
				e.Handled = handled;
			};
		}
	}

	/// <summary>
	/// A button that draws MyBitmap behind its Text.
	/// </summary>
	public class CEnhancedImageButton : Control
	{
		private b4p program;
		private Bitmap bitmap;
		public string name;
		// "cstretchimage" stretches the bitmap over the button.
		public string imageMode = "";

		public CEnhancedImageButton(b4p program)
		{
			this.program = program;
		}

		public Bitmap MyBitmap
		{
			get { return bitmap; }
			set
			{
				bitmap = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (bitmap != null)
			{
				if (imageMode == "cstretchimage")
					e.Graphics.DrawImage(bitmap, ClientRectangle);
				else
					e.Graphics.DrawImage(bitmap, 0, 0);
			}
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
			base.OnPaint(e);
		}

		public void AddEvents()
		{
			Click += delegate { CEnhancedObject.RunSub(program, name + "_click"); };
		}
	}
}
