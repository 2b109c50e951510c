/*
 * Checks the first start from no ini text, and the No answer to the first-start question.
 */
using System.IO;
using Xunit;

// The start.
public class StartTests
{
	[Fact]
	public void StartShowsTheMainListAndAsksTheFirstStartQuestion()
	{
		using (App app = new App(null))
		{
			File.Delete(Path.Combine(App.Dir, "VIBRO.LNG"));
			// With a null ini text and VIBRO.LNG deleted, Start shows the read error and then the
			// first-start notice, answered with OK and Yes.
			Assert.Equal(new[] { "Error INI-Read! Set Standart.", "Vibro deaktiviert die WinMo eigene Vibrationsbenachrichtigung. Nach beenden von Vibro bleibt diese deaktiviert! Dies gilt für Anrufe, SMS und E-Mail" }, app.Start("OK", "Yes"));
			Assert.Equal(new[] { "Hauptmenue", "Vibro.exe nicht geladen", "Telefon", "SMS", "E-Mail", "Erweitert", "Ueber", "Beenden" }, app.Rows("listhaupt"));
			// Every side panel starts at offset 240.
			foreach (string panel in new[] { "pattern", "profile", "zahlen", "about" })
				Assert.Equal(240, app.Left(panel));
			Assert.Contains("FIRSTSTART=1\r\n", App.Ini);
		}
	}

	[Fact]
	public void NoToTheFirstStartQuestionWritesNothing()
	{
		using (App app = new App("FIRSTSTART=0"))
		{
			// With FIRSTSTART=0 exactly one question comes up, and answering No leaves the ini
			// text unchanged.
			Assert.Single(app.Start("No"));
			Assert.Equal("FIRSTSTART=0", App.Ini);
		}
	}
}
