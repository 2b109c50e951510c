/*
 * Checks that an error in a click sub opens a Yes/No box naming the sub, with the slide timer
 * paused while the box is open; Yes resumes the program and No ends it.
 */
using System;
using System.Windows.Forms;
using Xunit;

// An error in a handler.
public class ErrorTests
{
	[Fact]
	public void AnErrorAsksToContinueWithTheSubsNameWhileTimersPauseAndNoEndsTheProgram()
	{
		using (App app = new App("FIRSTSTART=1\r\nVIBRATORNR=1"))
		{
			app.Start();
			app.ClickRowAndSlide("listhaupt", 5);
			// Post is used rather than Do so that the box stays open for the checks below instead
			// of being answered at once.
			IAsyncResult done = app.Post(() =>
			{
				app.PressRow("listadvance", 1);
				app.Control<Control>("__main_zahlentextbox").Text = "x";
				app.PressButton("zahlenbuttonminus");
			});
			string text = app.NextBox();
			Assert.StartsWith("An error occurred on sub __main_zahlenbuttonminus_click.\r\n\r\n", text);
			Assert.EndsWith("\r\nContinue?", text);
			Assert.False(app.Ui(() => app.Control<Timer>("__main_timer2").Enabled));
			app.Press("Yes");
			Assert.True(done.AsyncWaitHandle.WaitOne(5000));
			app.WaitSlide();
			Assert.Equal(0, app.Left("zahlen"));
			Assert.Single(app.Click("zahlenbuttonminus", "No"));
			Assert.False(app.Running);
		}
	}
}
