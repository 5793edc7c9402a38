// The host program's part: a Form with the control on it. Arguments: ARTIKELNUMMER [HAUPTLAGER [JMT]]
static class Beispiel
{
	[System.STAThread]
	static void Main(string[] args)
	{
		System.Windows.Forms.Form form = new System.Windows.Forms.Form();
		AxACLagSta.AxLagerStammdaten lager = new AxACLagSta.AxLagerStammdaten();
		form.Controls.Add(lager);
		// Handlers and properties are set only after Shown, because the stub AxHost builds the
		// control when the handle is created.
		form.Shown += delegate
		{
			lager.HauptlagerEvent += (sender, e) => System.Console.WriteLine("HauptlagerEvent: " + e.hauptlager);
			lager.Datenchange += (sender, e) => System.Console.WriteLine("Datenchange");
			// In the stub, setting the article number reloads its row and assigns Hauptlager,
			// which raises both events.
			lager.Artikelnummer = args[0];
			System.Console.WriteLine("Hauptlager: " + lager.Hauptlager);
			System.Console.WriteLine("Lagerbestand: " + lager.Lagerbestand);
			if (args.Length > 1)
			{
				lager.Hauptlager = args[1];
				if (args.Length > 2)
					lager.VerarbeitungsdatumJMT = args[2];
				System.Console.WriteLine("Speichern: " + lager.Speichern());
			}
			// Closing the only form ends Application.Run, so the program exits after one pass.
			form.Close();
		};
		System.Windows.Forms.Application.Run(form);
	}
}
