/*
 * Checks exiting: changed settings ask to be saved, Yes writes every key in a fixed order, and
 * saving either offers to start VIBRO.EXE or restarts it.
 */
using Xunit;

// Exit and save.
public class ExitTests
{
	/// <summary>
	/// The whole VIBRO.INI after saving from a start with VIBRATORNR=3 and the phone switched off;
	/// it ends with one extra line break after the last key line.
	/// </summary>
	static readonly string Saved = "FIRSTSTART=1\r\nVIBRATORNR=3\r\nPHONEAKTIV=0\r\nPHONEPROFILENORMAL=1\r\nPHONEPROFILESILENT=0\r\nPHONEPROFILEVIBRATE=0\r\nPHONEPATTERN=500,500\r\nSMSAKTIV=1\r\nSMSALTERNATIVE=0\r\nSMSPROFILENORMAL=1\r\nSMSPROFILESILENT=0\r\nSMSPROFILEVIBRATE=0\r\nSMSREPEATPATTERN=1\r\nSMSPROFILETIME=30\r\nSMSPATTERN=200,200\r\nEMAILAKTIV=1\r\nEMAILPROFILENORMAL=1\r\nEMAILPROFILESILENT=0\r\nEMAILPROFILEVIBRATE=0\r\nEMAILREPEATPATTERN=1\r\nEMAILPROFILETIME=30\r\nEMAILPATTERN=200,200\r\n" + System.Environment.NewLine;

	static void SwitchPhoneOff(App app)
	{
		app.ClickRowAndSlide("listhaupt", 2);
		app.ClickRow("listphone", 1);
		app.ClickRowAndSlide("listphone", 4);
	}

	[Fact]
	public void ExitRowSavesEverySettingAndOffersToStartVibroExe()
	{
		using (App app = new App("FIRSTSTART=1\r\nVIBRATORNR=3"))
		{
			app.Start();
			SwitchPhoneOff(app);
			Assert.Equal(new[] { "Es wurden Aenderungen gemacht! Speichern ?", "Vibro.exe ist nicht aktiv! Wollen sie Vibro.exe jetzt starten ?" }, app.ClickRow("listhaupt", 7, "Yes", "Yes"));
			Assert.False(app.Running);
			Assert.Equal(Saved, App.Ini);
			// Answering Yes to the second box leaves exactly one VIBRO.EXE process running.
			Assert.Single(App.VibroPids());
		}
	}

	[Fact]
	public void SavingRestartsARunningVibroExe()
	{
		using (App app = new App("FIRSTSTART=1\r\nVIBRATORNR=3"))
		{
			app.Start();
			// Answering Yes on row 1 starts VIBRO.EXE, and its id is kept to check the restart
			// later.
			app.ClickRow("listhaupt", 1, "Yes");
			int before = App.VibroPids()[0];
			SwitchPhoneOff(app);
			Assert.Equal(new[] { "Es wurden Aenderungen gemacht! Speichern ?" }, app.Close("Yes"));
			Assert.Equal(Saved, App.Ini);
			// A single process with a different id shows that the old one was ended and another
			// was started.
			Assert.NotEqual(before, Assert.Single(App.VibroPids()));
		}
	}

	[Fact]
	public void ExitWithoutChangesOrWithNoToSavingWritesNothing()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			Assert.Empty(app.ClickRow("listhaupt", 7));
			Assert.False(app.Running);
		}
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			SwitchPhoneOff(app);
			Assert.Equal(new[] { "Es wurden Aenderungen gemacht! Speichern ?" }, app.Close("No"));
			// Answering No leaves the file exactly as it was written and starts no VIBRO.EXE.
			Assert.Equal("FIRSTSTART=1", App.Ini);
			Assert.Empty(App.VibroPids());
		}
	}
}
