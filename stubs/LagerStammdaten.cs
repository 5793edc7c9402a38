// Stand-in for ACLagSta.ocx, its type library and its VB6 control LagerStammdaten, with the data in a tab-separated file:
// Artikelnummer, Hauptlager, Lagerbestand, VerarbeitungsdatumJMT; the one that ACLAGSTA_DATEN names, else Lager.txt beside the program.

namespace ACLagSta
{
	public interface _LagerStammdaten
	{
		double Lagerbestand { get; }
		string VerarbeitungsdatumJMT { get; set; }
		string Artikelnummer { get; set; }
		string Hauptlager { get; set; }
		bool Speichern();
		object ChkB(ref object wert);
		object UChkB(ref object wert);
		object PrN(ref string wert);
		object UPrN(ref string wert);
		object USTRDouble(ref object wert);
		object USTR(ref object wert);
		object UPSTRDouble(ref object wert);
		object UPSTR(ref object wert);
	}
	
	public interface __LagerStammdaten
	{
		void HauptlagerEvent(ref string hauptlager);
		void Datenchange();
	}
	
	public delegate void LagerStammdaten_HauptlagerEventHandler(ref string hauptlager);
	
	[System.Runtime.InteropServices.Guid("a158d197-01c0-11d5-8fc2-0050dad8501e")]
	public class LagerStammdaten : _LagerStammdaten
	{
		private string artikelnummer = "";
		private string hauptlager = "";
		private string verarbeitungsdatumJMT = "";
		
		public event LagerStammdaten_HauptlagerEventHandler HauptlagerEvent;
		
		public event System.Action Datenchange;
		
		public double Lagerbestand { get; private set; }
		
		public string VerarbeitungsdatumJMT
		{
			get
			{
				return verarbeitungsdatumJMT;
			}
			set
			{
				verarbeitungsdatumJMT = value;
				if (Datenchange != null)
					Datenchange();
			}
		}
		
		public string Artikelnummer
		{
			get
			{
				return artikelnummer;
			}
			set
			{
				artikelnummer = value;
				System.Collections.Generic.List<string> zeilen;
				int index = Suchen(out zeilen);
				string[] felder = (index < 0 ? "\t\t0\t" : zeilen[index]).Split('\t');
				Lagerbestand = double.Parse(felder[2], System.Globalization.CultureInfo.InvariantCulture);
				verarbeitungsdatumJMT = felder[3];
				Hauptlager = felder[1];
			}
		}
		
		public string Hauptlager
		{
			get
			{
				return hauptlager;
			}
			set
			{
				hauptlager = value;
				if (HauptlagerEvent != null)
					HauptlagerEvent(ref hauptlager);
				if (Datenchange != null)
					Datenchange();
			}
		}
		
		public bool Speichern()
		{
			if (artikelnummer == "")
				return false;
			System.Collections.Generic.List<string> zeilen;
			int index = Suchen(out zeilen);
			string zeile = string.Join("\t", artikelnummer, hauptlager,
				Lagerbestand.ToString(System.Globalization.CultureInfo.InvariantCulture), verarbeitungsdatumJMT);
			if (index < 0)
				zeilen.Add(zeile);
			else
				zeilen[index] = zeile;
			System.IO.File.WriteAllLines(Datei(), zeilen);
			return true;
		}
		
		public object ChkB(ref object wert)
		{
			return System.Convert.ToBoolean(wert) ? 1 : 0;
		}
		
		public object UChkB(ref object wert)
		{
			return System.Convert.ToInt32(wert) == 1;
		}
		
		public object PrN(ref string wert)
		{
			return wert == "" ? System.DBNull.Value : (object) wert;
		}
		
		public object UPrN(ref string wert)
		{
			return wert ?? "";
		}
		
		public object USTRDouble(ref object wert)
		{
			return Zahl(wert, System.Globalization.CultureInfo.CurrentCulture);
		}
		
		public object USTR(ref object wert)
		{
			return System.Convert.ToString(wert, System.Globalization.CultureInfo.CurrentCulture);
		}
		
		public object UPSTRDouble(ref object wert)
		{
			return Zahl(wert, System.Globalization.CultureInfo.InvariantCulture);
		}
		
		public object UPSTR(ref object wert)
		{
			return System.Convert.ToString(wert, System.Globalization.CultureInfo.InvariantCulture);
		}
		
		private static double Zahl(object wert, System.IFormatProvider kultur)
		{
			return System.Convert.ToString(wert) == "" ? 0 : System.Convert.ToDouble(wert, kultur);
		}
		
		private static string Datei()
		{
			return System.Environment.GetEnvironmentVariable("ACLAGSTA_DATEN")
				?? System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Lager.txt");
		}
		
		private int Suchen(out System.Collections.Generic.List<string> zeilen)
		{
			zeilen = new System.Collections.Generic.List<string>(System.IO.File.ReadAllLines(Datei()));
			return zeilen.FindIndex(zeile => zeile.Split('\t')[0] == artikelnummer);
		}
	}
}
