using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace Telnorel
{
	/// <summary>
	/// Helpers that the subs reach through the field Other: names, text, numbers, files, programs
	/// and images.
	/// </summary>
	public class Other
	{
		private b4p program;

		public Other(b4p program)
		{
			this.program = program;
		}

		/// <summary>
		/// The htControls key of a control without its first "_": ("Pattern", "main") gives
		/// "_main_Pattern", which the callers prefix with "_" and lower-case.
		/// </summary>
		public static string FixRuntimeControlName(string name, string module)
		{
			return "_" + module + "_" + name;
		}

		/// <summary>
		/// The part of text from start; a count past the end stops at the end.
		/// </summary>
		public string SubString(string text, int start, int count)
		{
			return text.Substring(start, Math.Min(count, text.Length - start));
		}

		/// <summary>
		/// "true" when text reads as a number in the program's culture, else "false".
		/// </summary>
		public string IsNumber(string text)
		{
			double number;
			return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, b4p.cul, out number) ? "true" : "false";
		}

		/// <summary>
		/// Starts a program and returns at once; one that cannot be started throws.
		/// </summary>
		public void Shell(string file, string arguments)
		{
			Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }).Dispose();
		}

		/// <summary>
		/// Adds the paths of the files in folder that match pattern to the ArrayList that
		/// htControls holds under listName, and returns how many there are.
		/// </summary>
		public int FileSearch(string listName, string folder, string pattern)
		{
			string[] files = Directory.GetFiles(folder, pattern);
			Array.Sort(files, StringComparer.OrdinalIgnoreCase);
			((ArrayList)program.htControls[listName]).AddRange(files);
			return files.Length;
		}

		public Bitmap GetBitmapFromString(object image)
		{
			return (Bitmap)image;
		}

		/// <summary>
		/// The bitmap embedded in the program under that resource name.
		/// </summary>
		public Bitmap GetBitmapFromResource(string name)
		{
			return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
		}
	}

	/// <summary>
	/// The table of controls by name; an absent key reads null.
	/// </summary>
	public class CHtControls : Hashtable
	{
	}

	public class CCompareNumbers
	{
	}

	/// <summary>
	/// A stream that htStreams holds, closed by its owner or by CloseProgram.
	/// </summary>
	public interface IStream
	{
		void Close();
	}

	public class CStreamReader : StreamReader, IStream
	{
		public CStreamReader(string path, Encoding encoding) : base(path, encoding)
		{
		}
	}

	public class CStreamWriter : StreamWriter, IStream
	{
		public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding)
		{
		}
	}
}
