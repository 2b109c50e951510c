/*
 * Checks the first main row, which starts or stops VIBRO.EXE after a question, and the error shown
 * when the started program exits at once.
 */
using System.IO;
using Xunit;

// VIBRO.EXE's status, start and stop.
public class VibroExeTests
{
	[Fact]
	public void MainRowOneStartsAndStopsVibroExe()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			Assert.Equal(new[] { "Vibro.exe starten?" }, app.ClickRow("listhaupt", 1, "Yes"));
			Assert.Equal("Vibro.exe geladen", app.Rows("listhaupt")[1]);
			// VibroPids lists running instances: exactly one after starting and none after
			// stopping.
			Assert.Single(App.VibroPids());
			Assert.Equal(new[] { "Vibro.exe stoppen?" }, app.ClickRow("listhaupt", 1, "Yes"));
			Assert.Equal("Vibro.exe nicht geladen", app.Rows("listhaupt")[1]);
			Assert.Empty(App.VibroPids());
		}
	}

	[Fact]
	public void AVibroExeThatDoesNotStayShowsTheStartError()
	{
		string exe = Path.Combine(App.Dir, "VIBRO.EXE");
		string service = File.ReadAllText(exe);
		// VIBRO.EXE is replaced by a shell script that exits at once, and the finally block writes
		// the saved content back so the file is restored even when an assert fails.
		File.WriteAllText(exe, "#!/bin/sh\nexit 0\n");
		try
		{
			using (App app = new App("FIRSTSTART=1"))
			{
				app.Start();
				Assert.Equal(new[] { "Vibro.exe starten?", "Fehler beim starten von VIBRO.EXE." }, app.ClickRow("listhaupt", 1, "Yes", "OK"));
				Assert.Equal("Vibro.exe nicht geladen", app.Rows("listhaupt")[1]);
			}
		}
		finally
		{
			File.WriteAllText(exe, service);
		}
	}
}
