/*
 * Drives the app from its main list into each submenu and back, checking where the panels sit
 * through their left offsets. It then switches the active rows and checks what Close asks and
 * which flags end up in the ini text. Each test starts from an ini text holding only FIRSTSTART=1
 * and disposes the app through using.
 */
using Xunit;

// The menus with their slide, and the active switches.
public class MenuTests
{
	[Fact]
	public void MainRowsSlideTheMenusInAndBackRowsSlideThemBack()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			// Each tuple pairs a main-list row with the list it opens and with that list's back
			// row, which differs per list, e.g. 4 for listphone but 7 for listsms.
			foreach (var menu in new[] { (row: 2, list: "listphone", back: 4), (row: 3, list: "listsms", back: 7), (row: 4, list: "listemail", back: 6), (row: 5, list: "listadvance", back: 3) })
			{
				app.ClickRowAndSlide("listhaupt", menu.row);
				// An open menu sits at offset 0 with the main list pushed to -240, and going back
				// returns them to 240 and 0.
				Assert.Equal(new[] { 0, -240 }, new[] { app.Left(menu.list), app.Left("listhaupt") });
				app.ClickRowAndSlide(menu.list, menu.back);
				Assert.Equal(new[] { 240, 0 }, new[] { app.Left(menu.list), app.Left("listhaupt") });
			}
			app.ClickRowAndSlide("listhaupt", 6);
			Assert.Equal(new[] { 0, -240 }, new[] { app.Left("about"), app.Left("listhaupt") });
			app.ClickAndSlide("aboutbuttonzurueck");
			Assert.Equal(new[] { 240, 0 }, new[] { app.Left("about"), app.Left("listhaupt") });
		}
	}

	[Fact]
	public void ActiveRowsSwitchTheirFlagAndCheckImage()
	{
		using (App app = new App("FIRSTSTART=1"))
		{
			app.Start();
			foreach (var row in new[] { (menu: 2, list: "listphone", row: 1, image: 1), (menu: 3, list: "listsms", row: 1, image: 1), (menu: 3, list: "listsms", row: 2, image: 2), (menu: 4, list: "listemail", row: 1, image: 1) })
			{
				app.ClickRowAndSlide("listhaupt", row.menu);
				// Before the click the image is 3 - image, so a row expecting 1 starts at 2 and
				// one expecting 2 starts at 1.
				Assert.Equal(3 - row.image, app.Image(row.list, row.row));
				app.ClickRow(row.list, row.row);
				Assert.Equal(row.image, app.Image(row.list, row.row));
				// The last row of each list serves as its back row.
				app.ClickRowAndSlide(row.list, app.Rows(row.list).Length - 1);
			}
			// Yes answers the save question and No the question about starting Vibro.exe, so the
			// four switched flags must be stored, each ending in CRLF.
			Assert.Equal(new[] { "Es wurden Aenderungen gemacht! Speichern ?", "Vibro.exe ist nicht aktiv! Wollen sie Vibro.exe jetzt starten ?" }, app.Close("Yes", "No"));
			foreach (string flag in new[] { "PHONEAKTIV=0", "SMSAKTIV=0", "SMSALTERNATIVE=1", "EMAILAKTIV=0" })
				Assert.Contains(flag + "\r\n", App.Ini);
		}
	}
}
