// Replacement for the dzHW library's process calls, which no registry serves: written from this
// program's calls alone. It reads this machine's process list from /proc.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace dzHW
{
	public class dzHW
	{
		/// <summary>
		/// The names of the running programs, as /proc/[pid]/comm holds them ("VIBRO.EXE").
		/// </summary>
		public string[] GetProcesses()
		{
			return new List<string>(Running().Values).ToArray();
		}

		/// <summary>
		/// Ends every running program of that name.
		/// </summary>
		public void KillProcess(string name)
		{
			foreach (KeyValuePair<int, string> process in Running())
				if (process.Value == name)
					Process.GetProcessById(process.Key).Kill();
		}

		// Process id to name; a process that ends while it is read is left out.
		private static Dictionary<int, string> Running()
		{
			Dictionary<int, string> running = new Dictionary<int, string>();
			foreach (string folder in Directory.GetDirectories("/proc"))
			{
				int pid;
				if (!int.TryParse(Path.GetFileName(folder), out pid))
					continue;
				try
				{
					running[pid] = File.ReadAllText(folder + "/comm").TrimEnd('\n');
				}
				catch (IOException)
				{
				}
			}
			return running;
		}
	}
}
