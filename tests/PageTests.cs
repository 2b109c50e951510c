/*
 * Checks the profile page shared by the phone, SMS and email lists, and the number page used for
 * repeat counts, the vibrator number and profile times. Each test opens a page through
 * ClickRowAndSlide, changes it and goes back. It then closes with Yes to saving and No to starting
 * Vibro.exe, and looks for the stored keys in the ini text.
 */
using Xunit;

// The profile page and the number page.
public class PageTests
{
	[Fact]
	public void ProfileButtonsSwitchTheFlagsOfTheirEvent()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			app.ClickRowAndSlide("listhaupt", 2);
			app.ClickRowAndSlide("listphone", 3);
			// The profile page opens at offset 0 with its three buttons labelled and showing
			// images 4, 3 and 3.
			Assert.Equal(new object[] { 0, "Normal", "Lautlos", "Vibration", 4, 3, 3 }, new object[] { app.Left("profile"), app.Text("profile1"), app.Text("profile2"), app.Text("profile3"), app.Image("profile1"), app.Image("profile2"), app.Image("profile3") });
			foreach (string button in new[] { "profile1", "profile2", "profile3" })
				app.Click(button);
			// One click per button flips its image between 3 and 4, so 4,3,3 becomes 3,4,4.
			Assert.Equal(new[] { 3, 4, 4 }, new[] { app.Image("profile1"), app.Image("profile2"), app.Image("profile3") });
			app.ClickAndSlide("profilebuttonzurueck");
			Assert.Equal(new[] { 240, 0 }, new[] { app.Left("profile"), app.Left("listphone") });
			app.ClickRowAndSlide("listphone", 4);
			// Each of these opens again showing 4,3,3 although the phone page was changed, so the
			// page shows the flags of its own event.
			foreach (var page in new[] { (menu: 3, list: "listsms", row: 6, button: "profile3"), (menu: 4, list: "listemail", row: 5, button: "profile1") })
			{
				app.ClickRowAndSlide("listhaupt", page.menu);
				app.ClickRowAndSlide(page.list, page.row);
				Assert.Equal(new[] { 4, 3, 3 }, new[] { app.Image("profile1"), app.Image("profile2"), app.Image("profile3") });
				app.Click(page.button);
				app.ClickAndSlide("profilebuttonzurueck");
				app.ClickRowAndSlide(page.list, app.Rows(page.list).Length - 1);
			}
			app.Close("Yes", "No");
			// Phone had all three buttons flipped, giving NORMAL=0, SILENT=1 and VIBRATE=1, while
			// SMS had only profile3 clicked and email only profile1.
			foreach (string flag in new[] { "PHONEPROFILENORMAL=0", "PHONEPROFILESILENT=1", "PHONEPROFILEVIBRATE=1", "SMSPROFILENORMAL=1", "SMSPROFILEVIBRATE=1", "EMAILPROFILENORMAL=0", "EMAILPROFILESILENT=0" })
				Assert.Contains(flag + "\r\n", App.Ini);
		}
	}

	[Fact]
	public void NumberPageStepsAndBackStoresTheRepeatCount()
	{
		// The seeded SMSREPEATPATTERN=29 is what the number page shows on opening.
		using (App app = new App("FIRSTSTART=1\r\nSMSREPEATPATTERN=29"))
		{
			app.Start();
			app.ClickRowAndSlide("listhaupt", 3);
			app.ClickRowAndSlide("listsms", 4);
			Assert.Equal(new object[] { 0, "29" }, new object[] { app.Left("zahlen"), app.Text("zahlentextbox") });
			// Plus stops at 30, so the second plus still shows 30; two minus steps then give 29
			// and 28, and back stores 28.
			foreach (var step in new[] { (button: "zahlenbuttonplus", shown: "30"), (button: "zahlenbuttonplus", shown: "30"), (button: "zahlenbuttonminus", shown: "29"), (button: "zahlenbuttonminus", shown: "28") })
			{
				app.Click(step.button);
				Assert.Equal(step.shown, app.Text("zahlentextbox"));
			}
			app.ClickAndSlide("zahlenbuttonzurueck");
			Assert.Equal(new[] { 240, 0 }, new[] { app.Left("zahlen"), app.Left("listsms") });
			app.Close("Yes", "No");
			Assert.Contains("SMSREPEATPATTERN=28\r\n", App.Ini);
		}
	}

	[Fact]
	public void NumberPagesKeepTheirLimitsAndClampWhatBackStores()
	{
		// VIBRATORNR starts at 1, SMSPROFILETIME at 10.
		using (App app = new App("FIRSTSTART=1\r\nVIBRATORNR=1\r\nSMSPROFILETIME=10"))
		{
			app.Start();
			app.ClickRowAndSlide("listhaupt", 5);
			app.ClickRowAndSlide("listadvance", 1);
			// The vibrator number stays between 0 and 1: minus at 0 and plus at 1 leave it
			// unchanged.
			foreach (var step in new[] { (button: "zahlenbuttonminus", shown: "0"), (button: "zahlenbuttonminus", shown: "0"), (button: "zahlenbuttonplus", shown: "1"), (button: "zahlenbuttonplus", shown: "1"), (button: "zahlenbuttonminus", shown: "0") })
			{
				app.Click(step.button);
				Assert.Equal(step.shown, app.Text("zahlentextbox"));
			}
			app.ClickAndSlide("zahlenbuttonzurueck");
			app.ClickRowAndSlide("listadvance", 3);
			app.ClickRowAndSlide("listhaupt", 3);
			app.ClickRowAndSlide("listsms", 5);
			// Minus on a typed 1 keeps 1, so the SMS profile time does not go below 1.
			app.SetText("zahlentextbox", "1");
			app.Click("zahlenbuttonminus");
			Assert.Equal("1", app.Text("zahlentextbox"));
			// A typed 45 is above the range, and back stores it as 30, as the asserted
			// SMSPROFILETIME=30 shows.
			app.SetText("zahlentextbox", "45");
			app.ClickAndSlide("zahlenbuttonzurueck");
			app.ClickRowAndSlide("listsms", 8);
			app.ClickRowAndSlide("listhaupt", 4);
			app.ClickRowAndSlide("listemail", 4);
			// A typed 0 for the email profile time is stored as 1.
			app.SetText("zahlentextbox", "0");
			app.ClickAndSlide("zahlenbuttonzurueck");
			app.Close("Yes", "No");
			foreach (string number in new[] { "VIBRATORNR=0", "SMSPROFILETIME=30", "EMAILPROFILETIME=1" })
				Assert.Contains(number + "\r\n", App.Ini);
		}
	}
}
