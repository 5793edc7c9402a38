/*
 * Tests AxLagerStammdaten on a form against a temporary tab-separated data file that holds one
 * article row. The constructor writes that file and points ACLAGSTA_DATEN at it, and each test
 * shows the form first, because the control is only built when the form's handle is created.
 */
using AxACLagSta;
using Xunit;

public class AxLagerStammdatenTests
{
	private readonly System.Windows.Forms.Form form = new System.Windows.Forms.Form();
	private readonly AxLagerStammdaten lager = new AxLagerStammdaten();
	
	public AxLagerStammdatenTests()
	{
		string datei = System.IO.Path.GetTempFileName();
		// The columns are article number, Hauptlager, Lagerbestand and date. The stock uses a
		// decimal point because the stub parses it with the invariant culture.
		System.IO.File.WriteAllText(datei, "4711\tHL1\t12.5\t20260101\n");
		// The environment variable applies to the whole process, so each new test instance points
		// it at its own fresh file.
		System.Environment.SetEnvironmentVariable("ACLAGSTA_DATEN", datei);
		form.Controls.Add(lager);
	}
	
	[Fact]
	public void ArtikelLaden()
	{
		form.Show();
		lager.Artikelnummer = "4711";
		Assert.Equal("HL1", lager.Hauptlager);
		Assert.Equal(12.5, lager.Lagerbestand);
	}
	
	[Fact]
	public void SpeichernUndWiederLaden()
	{
		form.Show();
		lager.Artikelnummer = "4711";
		lager.Hauptlager = "HL2";
		lager.VerarbeitungsdatumJMT = "20261211";
		Assert.True(lager.Speichern());
		lager.Artikelnummer = "4711";
		Assert.Equal("HL2", lager.Hauptlager);
		Assert.Equal("20261211", lager.VerarbeitungsdatumJMT);
	}
	
	[Fact]
	public void EreignisseBisZumSchliessen()
	{
		string gemeldet = null;
		int aenderungen = 0;
		// The event passes hauptlager by reference, and this handler overwrites it. The test then
		// expects the control's Hauptlager to read back as HL9.
		lager.HauptlagerEvent += (sender, e) => { gemeldet = e.hauptlager; e.hauptlager = "HL9"; };
		lager.Datenchange += (sender, e) => aenderungen++;
		form.Show();
		lager.Hauptlager = "HL3";
		Assert.Equal("HL3", gemeldet);
		// In the stub, each Hauptlager assignment raises Datenchange exactly once.
		Assert.Equal(1, aenderungen);
		Assert.Equal("HL9", lager.Hauptlager);
		// Closing destroys the handle, which detaches the sink. The counts below must therefore
		// stay as they were after HL3.
		form.Close();
		lager.Hauptlager = "HL4";
		Assert.Equal("HL3", gemeldet);
		Assert.Equal(1, aenderungen);
	}
	
	[Fact]
	public void Umwandlungen()
	{
		// Under de-DE the current culture writes 1.5 as "1,5", while UPSTR uses the invariant
		// culture and writes "1.5".
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
		form.Show();
		object wahr = true, eins = 1, zahl = 1.5, leer = "", komma = "2,5", punkt = "2.5";
		string leerText = "", nichts = null;
		Assert.Equal(1, lager.ChkB(ref wahr));
		Assert.Equal(true, lager.UChkB(ref eins));
		Assert.Equal(System.DBNull.Value, lager.PrN(ref leerText));
		Assert.Equal("", lager.UPrN(ref nichts));
		Assert.Equal("1,5", lager.USTR(ref zahl));
		Assert.Equal("1.5", lager.UPSTR(ref zahl));
		Assert.Equal(2.5, lager.USTRDouble(ref komma));
		Assert.Equal(2.5, lager.UPSTRDouble(ref punkt));
		// Zahl returns 0 for an empty string instead of trying to parse it.
		Assert.Equal(0.0, lager.UPSTRDouble(ref leer));
	}
	
	[Fact]
	public void VorDemErzeugen()
	{
		// The form is never shown here, so no control exists and the first property read must
		// throw.
		Assert.Throws<AxLagerStammdaten.InvalidActiveXStateException>(() => lager.Artikelnummer);
	}
}
