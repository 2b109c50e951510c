/*
 * Checks how VIBRO.INI is read: keys match ignoring case and spaces, later lines win, values that
 * are out of range or unreadable fall back, and bad patterns raise numbered error boxes.
 */
using Xunit;

// Reading VIBRO.INI, each key by its own rules.
public class IniTests
{
	[Fact]
	public void EachKeyIsReadByItsRulesAndBadPatternsAreReset()
	{
		using (App app = new App("FIRSTSTART=0\r\nVIBRATORNR=x\r\nPHONEAKTIV=true\r\nphone profile silent = 1\r\nSMSALTERNATIVE=1\r\nSMSREPEATPATTERN=99\r\nEMAILREPEATPATTERN=abc\r\nSMSPROFILETIME=20000\r\nEMAILPROFILETIME=0\r\nPHONEPATTERN=100,x\r\nPHONEPATTERN=\r\nSMSPATTERN=1,a\r\nSMSPATTERN=\r\nEMAILPATTERN=a\r\nEMAILPATTERN=\r\nEMAILPATTERN=100, 200,300\r\nno key here\r\nUNKNOWN=1"))
		{
			// The six OK answers clear the error boxes, which are numbered 03 to 08, and Yes
			// answers the seventh box; only the numbers are compared.
			Assert.Equal(new[] { "03", "04", "05", "06", "07", "08" }, app.Start("OK", "OK", "OK", "OK", "OK", "OK", "Yes").GetRange(0, 6).ConvertAll(text => text.Replace("INI-File error ", "").Replace(". See Help", "")));
			// For example, SMSREPEATPATTERN=99 is read as 1, SMSPROFILETIME=20000 as 1 and
			// EMAILPROFILETIME=0 as 30, while the last EMAILPATTERN is kept with its space
			// dropped.
			Assert.Equal("FIRSTSTART=1\r\nVIBRATORNR=1\r\nPHONEAKTIV=0\r\nPHONEPROFILENORMAL=1\r\nPHONEPROFILESILENT=1\r\nPHONEPROFILEVIBRATE=0\r\nPHONEPATTERN=500,500\r\nSMSAKTIV=1\r\nSMSALTERNATIVE=1\r\nSMSPROFILENORMAL=1\r\nSMSPROFILESILENT=0\r\nSMSPROFILEVIBRATE=0\r\nSMSREPEATPATTERN=1\r\nSMSPROFILETIME=1\r\nSMSPATTERN=500,500\r\nEMAILAKTIV=1\r\nEMAILPROFILENORMAL=1\r\nEMAILPROFILESILENT=0\r\nEMAILPROFILEVIBRATE=0\r\nEMAILREPEATPATTERN=1\r\nEMAILPROFILETIME=30\r\nEMAILPATTERN=100,200,300\r\n" + System.Environment.NewLine, App.Ini);
		}
	}

	[Fact]
	public void NumbersWithinTheirRangesAreKept()
	{
		using (App app = new App("FIRSTSTART=abc\r\nVIBRATORNR=3\r\nSMSREPEATPATTERN=98\r\nEMAILREPEATPATTERN=0\r\nSMSPROFILETIME=10000\r\nEMAILPROFILETIME=20000"))
		{
			Assert.Empty(app.Start());
			app.ClickRowAndSlide("listhaupt", 2);
			app.ClickRow("listphone", 1);
			app.Close("Yes", "No");
			// FIRSTSTART=abc and EMAILREPEATPATTERN=0 fall back to 1, and EMAILPROFILETIME=20000
			// falls back to 30.
			foreach (string number in new[] { "FIRSTSTART=1", "VIBRATORNR=3", "SMSREPEATPATTERN=98", "EMAILREPEATPATTERN=1", "SMSPROFILETIME=10000", "EMAILPROFILETIME=30" })
				Assert.Contains(number + "\r\n", App.Ini);
		}
	}
}
