/*
 * Exercises the pattern page: what it shows for each event, the test button that plays a pattern,
 * the checks that refuse a bad pattern and the keys its text box accepts. It also checks that
 * visiting pages without changes leaves the ini text as it was and asks nothing on close.
 */
using System.Linq;
using Xunit;

// The pattern page and the checks it rests on.
public class PatternTests
{
	/// <summary>
	/// Opens the phone pattern page from the main list: main row 2, then row 2 of the phone list.
	/// </summary>
	static void OpenPhonePattern(App app)
	{
		app.ClickRowAndSlide("listhaupt", 2);
		app.ClickRowAndSlide("listphone", 2);
	}

	[Fact]
	public void PatternPagesShowPlayAndStoreTheirPattern()
	{
		using (App app = new App("FIRSTSTART=1\r\nVIBRATORNR=2\r\nPHONEPATTERN=100,50,200,50\r\nSMSPATTERN=30,40\r\nEMAILPATTERN=50,60"))
		{
			app.Start();
			foreach (var page in new[] { (menu: 2, list: "listphone", row: 2, shown: "100,50,200,50"), (menu: 3, list: "listsms", row: 3, shown: "30,40"), (menu: 4, list: "listemail", row: 2, shown: "50,60") })
			{
				app.ClickRowAndSlide("listhaupt", page.menu);
				app.ClickRowAndSlide(page.list, page.row);
				Assert.Equal(new object[] { 0, page.shown }, new object[] { app.Left("pattern"), app.Text("patterntextbox") });
				// Appending ,7,8 keeps the count of numbers even, so back accepts it and slides
				// the page out.
				app.SetText("patterntextbox", page.shown + ",7,8");
				app.ClickAndSlide("patternbuttonzurueck");
				Assert.Equal(new[] { 240, 0 }, new[] { app.Left("pattern"), app.Left(page.list) });
				app.ClickRowAndSlide(page.list, app.Rows(page.list).Length - 1);
			}
			OpenPhonePattern(app);
			// The reopened page holds 100,50,200,50,7,8, six numbers, so with VIBRATORNR=2 the
			// test plays three on/off pairs on LED 2 plus a closing off, without any message.
			Assert.Empty(app.Click("patternbuttontest"));
			// Output lines are trimmed and blank ones dropped before being joined with commas.
			Assert.Equal("LED 2 on,LED 2 off,LED 2 on,LED 2 off,LED 2 on,LED 2 off,LED 2 off", string.Join(",", app.Output.ToString().Split('\n').Select(line => line.Trim()).Where(line => line != "")));
			app.Close("Yes", "No");
			foreach (string pattern in new[] { "PHONEPATTERN=100,50,200,50,7,8", "SMSPATTERN=30,40,7,8", "EMAILPATTERN=50,60,7,8" })
				Assert.Contains(pattern + "\r\n", App.Ini);
		}
	}

	[Fact]
	public void TestAndBackRefuseABadPatternWithTheirMessages()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			OpenPhonePattern(app);
			// Messages accumulate: 5 is both too short and odd, 1,,2,x names positions 2 and 4
			// counted from 1 with the empty field counted, and an empty text gives only the
			// minimum message.
			foreach (var bad in new[] { (text: "5", messages: new[] { "Zu wenige Zahlen (Min 2).", "Anzahl Zahlen ungerade." }), (text: "1,2,3", messages: new[] { "Anzahl Zahlen ungerade." }), (text: "1,,2,x", messages: new[] { "An stelle 2 ist keine Zahl.", "An stelle 4 ist keine Zahl." }), (text: "", messages: new[] { "Zu wenige Zahlen (Min 2)." }) })
			{
				app.SetText("patterntextbox", bad.text);
				Assert.Equal(bad.messages, app.Click("patternbuttontest"));
				// Back refuses with the same messages and leaves the page at offset 0.
				Assert.Equal(bad.messages, app.ClickAndSlide("patternbuttonzurueck"));
				Assert.Equal(0, app.Left("pattern"));
			}
			// No refused pattern writes any output.
			Assert.Equal("", app.Output.ToString());
		}
	}

	[Fact]
	public void PatternBoxTakesOnlyDigitsCommaAndEditingKeys()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			OpenPhonePattern(app);
			Assert.All("0123456789,\b\u0002\u0003\u007f", key => Assert.True(app.Key("patterntextbox", key)));
			Assert.All("a -.;\r", key => Assert.False(app.Key("patterntextbox", key)));
		}
	}

	[Fact]
	public void LeavingPagesUnchangedAsksNothingOnExit()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			// Email row 3 opens the number page, so its back button is zahlenbuttonzurueck.
			foreach (var page in new[] { (menu: 2, list: "listphone", row: 2, back: "patternbuttonzurueck"), (menu: 3, list: "listsms", row: 3, back: "patternbuttonzurueck"), (menu: 4, list: "listemail", row: 3, back: "zahlenbuttonzurueck") })
			{
				app.ClickRowAndSlide("listhaupt", page.menu);
				app.ClickRowAndSlide(page.list, page.row);
				app.ClickAndSlide(page.back);
				app.ClickRowAndSlide(page.list, app.Rows(page.list).Length - 1);
			}
			// Close needs no answers, and the ini text stays exactly FIRSTSTART=1 with no trailing
			// line end.
			Assert.Empty(app.Close());
			Assert.Equal("FIRSTSTART=1", App.Ini);
		}
	}
}
