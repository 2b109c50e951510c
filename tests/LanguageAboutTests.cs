/*
 * Checks that choosing a language copies its file over VIBRO.LNG for the next start, and that the
 * About page shows its texts, starts a browser for Donate and slides back.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

// The language and About.
public class LanguageAboutTests
{
	[Fact]
	public void ChosenLanguageIsCopiedOverVibroLngAndShownAtTheNextStart()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			app.ClickRowAndSlide("listhaupt", 5);
			app.ClickRowAndSlide("listadvance", 2);
			Assert.Equal(new[] { "Deutsch", "English", "Zurueck" }, app.Rows("listsprache"));
			Assert.Equal(new[] { "Sprachaenderung erst nach Neustart aktiv." }, app.ClickRowAndSlide("listsprache", 1, "OK"));
			// A Left of 240 for the language list and 0 for the advanced list shows that the slide
			// back has finished.
			Assert.Equal(new[] { 240, 0 }, new[] { app.Left("listsprache"), app.Left("listadvance") });
			Assert.Equal(File.ReadAllText(Path.Combine(App.Dir, "VIBRO.English.LNG")), File.ReadAllText(Path.Combine(App.Dir, "VIBRO.LNG")));
			app.Close();
			// The inner App saves the English VIBRO.LNG and puts it back, and the outer one
			// restores the file from before the test when it is disposed.
			using (App next = new App("FIRSTSTART=1"))
			{
				next.Start();
				Assert.Equal(new[] { "Main menu", "Vibro.exe not loaded", "Phone", "SMS", "E-Mail", "Advanced", "About", "Exit" }, next.Rows("listhaupt"));
			}
		}
	}

	[Fact]
	public void DonateStartsTheBrowserWithTheDonationAddress()
	{
		string browser = Path.Combine(Path.GetTempPath(), "browser" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(browser);
		// A shell script named iexplore.exe writes its arguments to a file beside it, and its
		// folder goes first on PATH so the program runs this script.
		File.WriteAllText(Path.Combine(browser, "iexplore.exe"), "#!/bin/sh\necho \"$@\" > \"$0.address\"\n");
		System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(browser, "iexplore.exe")).WaitForExit();
		string path = Environment.GetEnvironmentVariable("PATH");
		Environment.SetEnvironmentVariable("PATH", browser + ":" + path);
		try
		{
			using (App app = new App("FIRSTSTART=1"))
			{
				app.Start();
				app.ClickRowAndSlide("listhaupt", 6);
				Assert.Equal(new[] { "Vibro V1.1", "vibro@mail.example", "Donate" }, new[] { app.Text("aboutname"), app.Text("aboutbeschreibung"), app.Text("aboutbuttonspende") });
				Assert.Empty(app.Click("aboutbuttonspende"));
				string address = Path.Combine(browser, "iexplore.exe.address");
				// Shell returns at once, so the test waits up to 5 seconds for the file to appear.
				for (int wait = 0; wait < 100 && !File.Exists(address); wait++)
					Thread.Sleep(50);
				Assert.Equal("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_HOSTED_BUTTON_ID\n", File.ReadAllText(address));
				app.ClickAndSlide("aboutbuttonzurueck");
				Assert.Equal(new[] { 240, 0 }, new[] { app.Left("about"), app.Left("listhaupt") });
			}
		}
		finally
		{
			Environment.SetEnvironmentVariable("PATH", path);
			Directory.Delete(browser, true);
		}
	}
}
