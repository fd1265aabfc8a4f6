/*
 * Turns a ribbon text box into a quick launcher: Enter runs fixed commands, shell targets or key
 * shortcuts, and typing rewrites recognised codes into fixed program names. Setup must run first,
 * because it stores the MDI form and help file in static fields that both handlers check.
 * Launchable programs come from a singleton built on first use, which reads one registry value per
 * name in KEY_REG and keeps only entries whose file exists. BarraStato_ExcuteProgramm looks names
 * up in that list, and VbNetSettings reads and writes strings under the current user's VB and VBA
 * Program Settings registry tree.
 */
using C1.Win.Ribbon;
using System;
using System.Management;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

public static class ClassBarraNavigazione
{
	/// <summary>
	/// Enter handler. The MDI check comes before the key test, so without Setup every key press
	/// shows the warning, not only Enter. Any exception thrown while launching is swallowed.
	/// </summary>
	public static void textBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if (MdiForm == null)
		{
            MessageBox.Show("MDI non impostato", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		if (e.KeyChar != 13)
		{
			return;
		}
		try
		{
            // Removes " (", slashes, ")" and backslashes, then trims and upper-cases the text;
            // "help/" becomes "HELP" and "a.txt" becomes "A.TXT".
            string Txt = ((RibbonTextBox)sender).Text.Replace(" (", "").Replace("/", "").Trim().Replace(")", "");
			Txt = Txt.Replace("/", "");
			Txt = Txt.Trim();
			Txt = Txt.Replace("\\", "");
			Txt = Txt.ToUpper();
			switch (Txt)
			{
				case "NEWGATE":
				case "WORD":
				case "MAPINFO":
					// The bare command word goes to the shell, and clearing Txt ends handling
					// after the switch.
					System.Diagnostics.Process.Start(new ProcessStartInfo(Txt) { UseShellExecute = true });
					Txt = "";
					break;
				case "HELP":
					try
					{
						// The help file path comes from Setup; a file that fails to open is
						// ignored.
						System.Diagnostics.Process.Start(new ProcessStartInfo(HelpFile) { UseShellExecute = true });
					}
					catch
					{
					}
					Txt = "";
					break;
				case "OFFICE":
					// Txt is not cleared here, so the checks below still run on "OFFICE".
					System.Diagnostics.Process.Start(new ProcessStartInfo("shell:AppsFolder\\Microsoft.MicrosoftOfficeHub_8wekyb3d8bbwe!App") { UseShellExecute = true });
					break;
			}

			if (Txt == "")
			{
				return;
			}

			// Text containing a dot is opened as a file through the shell with a leading
			// backslash, so "a.txt" opens "\A.TXT".
			if (Txt.Contains("."))
			{
				System.Diagnostics.Process.Start(new ProcessStartInfo("\\" + Txt) { UseShellExecute=true });
			}
			else if (((RibbonTextBox)sender).Text.Trim().EndsWith("/"))
			{
				// Slashes were already stripped from Txt, so the raw text is tested for the
				// trailing "/" that opens the help file.
				try
				{
					System.Diagnostics.Process.Start(new ProcessStartInfo(HelpFile) { UseShellExecute = true });
				}
				catch
				{
				}
			}
			else if (Txt.Length == 1)
			{
				// In SendKeys syntax ^ applies Ctrl to the next key, so this sends Ctrl+backslash
				// and then the lowered letter; "X" yields "^\x".
				System.Windows.Forms.SendKeys.Send("^\\" + Txt.ToLower());
			}
		}
		catch (Exception ex)
		{

		}
	}

	/// <summary>
	/// The tests are case-sensitive substring checks and the first match wins, so "PXX" must stay
	/// ahead of "PX": "PXX1" gives "PXXL" and "PX1" gives "PXL". Each result either maps to itself
	/// or matches no rule, so a second pass over the new text changes nothing.
	/// </summary>
	public static void textBox_TextChanged(System.Object sender, System.EventArgs e)
	{
		if (MdiForm == null)
		{
            MessageBox.Show("MDI non impostato", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}

        string Eseguibile = "";
        string Txt = ((RibbonTextBox)sender).Text.Trim();
        if (Txt.Contains("U1"))
        {
            Eseguibile = "GMU";
        }
        else if (Txt.Contains("M1"))
        {
            Eseguibile = "GMK";
        }
        else if (Txt.Contains("MK") && Txt != "GMK")
        {
            Eseguibile = "MK1";
        }
        else if (Txt.Contains("GRG"))
        {
            Eseguibile = "GRG";
        }
        else if (Txt.Contains("GGS"))
        {
            Eseguibile = "GGS";
        }
        else if (Txt.Contains("GGL"))
        {
            Eseguibile = "GG1";
        }
        else if (Txt.Contains("DOS"))
        {
            Eseguibile = "DMIS";
        }
        else if (Txt.Contains("DH"))
        {
            Eseguibile = "DHIS";
        }
        else if (Txt.Contains("DE"))
        {
            Eseguibile = "DERIS";
        }
        else if (Txt.Contains("Lx"))
        {
            Eseguibile = "LX2";
        }
        else if (Txt.Contains("PXX"))
        {
            Eseguibile = "PXXL";
        }
        else if (Txt.Contains("PX"))
        {
            Eseguibile = "PXL";
        }
        else if (Txt.Contains("AP"))
        {
            Eseguibile = "AP1";
        }
        else if (Txt.Contains("HT"))
        {
            Eseguibile = "HT8";
        }
        else if (Txt.Contains("CO"))
        {
            Eseguibile = "CO7";
        }
        else if (Txt.Contains("FE"))
        {
            Eseguibile = "FD";
        }
        else if (Txt.Contains("QE"))
        {
            Eseguibile = "QE6";
        }
        else if (Txt.Contains("EO"))
        {
            Eseguibile = "EOEXp";
        }
        else if (Txt.Contains("EP"))
        {
            Eseguibile = "EEXP";
        }

        // Unmatched input is left as typed.
        if (Eseguibile.Length > 0)
        {
            ((RibbonTextBox)sender).Text = Eseguibile;
        }
       

	}

	/// <summary>
	/// Starts the first program whose file name matches A, ignoring case. Returns 1 when it starts
	/// and 0 otherwise: with no match, path stays empty and File.Exists is false. A missing file or
	/// an exception also returns 0.
	/// </summary>
	public static int BarraStato_ExcuteProgramm(string A)
	{

		try
		{
            string path = "";

            ClassBarraNavigazioneSetup BD = ClassBarraNavigazioneSetup.getInstance();
            for (int i = 0; i <= BD.getProgrammi().Count - 1; i++)
            {
                if (BD.getProgrammi()[i].Nome.ToUpper() == A.ToUpper())
                {
                    path = BD.getProgrammi()[i].path;
                    break;
                }
            }
            if (File.Exists(path))
            {
                System.Diagnostics.Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                return 1;
            }
			return 0;
		}
		catch (Exception ex)
		{
			return 0;
		}
	}

	/// <summary>
	/// Both handlers refuse to act while the MDI form is null, so this must be called first.
	/// </summary>
	public static void Setup(System.Windows.Forms.Form Mdi, string HelpFile_)
	{
		MdiForm = Mdi;
		HelpFile = HelpFile_;
	}



	private static Form MdiForm;
	private static string HelpFile;

	/// <summary>
	/// The program list is built only in the constructor, so registry changes made after first use
	/// are not seen.
	/// </summary>
	public sealed class ClassBarraNavigazioneSetup
	{
		private List<Prog> Programmi;


		private ClassBarraNavigazioneSetup()
		{

		

			// KEY_REG is static but filled here, so its 29 entries stay null until the first
			// getInstance call.
			KEY_REG[0] = "DormeTo3D";
			KEY_REG[1] = "GeoSlope";
			KEY_REG[2] = "Georock";
			KEY_REG[3] = "ProSima";
			KEY_REG[4] = "Traffic";
			KEY_REG[5] = "NuovoMetodo";
			KEY_REG[6] = "Mandrini";
			KEY_REG[7] = "Paratie";
			KEY_REG[8] = "SLU-LET";
			KEY_REG[9] = "SLV-LET";
			KEY_REG[10] = "SLC-LET";
			KEY_REG[11] = "SLO-LET";
			KEY_REG[12] = "SLD-LET";
			KEY_REG[13] = "SLV-Sisma";
			KEY_REG[14] = "SLC-Sisma";
			KEY_REG[15] = "Pressiometro";
			KEY_REG[16] = "CPT";
			KEY_REG[17] = "Permeabilita";
			KEY_REG[18] = "Wells";
			KEY_REG[19] = "Vibration";
			KEY_REG[20] = "Nonlinearity";
			KEY_REG[21] = "RPD";
			KEY_REG[22] = "RPD-ParCorrente";
			KEY_REG[23] = "DMT";
			KEY_REG[24] = "DinamicHeavy";
			KEY_REG[25] = "DinamicHeavyRimaneggiato";
			KEY_REG[26] = "Torsion";
            KEY_REG[27] = "Triassiale";
			KEY_REG[28] = "PROSIMA-ODT";

			//-------------------------------------------------------
			string KEY_SECTION_SETTINGS = "BarraNavigazione";
			// This string is used as the registry value name: each entry is read from
			// HKCU\Software\VB and VBA Program Settings\<name>\BarraNavigazione under it.
			string KEY_REG_BARRA_NAVIGAZIONE_PROGRAMMA = "C:\\Programmi\\Dotnet\\Dotnet.exe";
			string PathProgramma;
            string Programma;

			string PathProgrammaOut;

			this.Programmi = new List<Prog>();

			for (int i = 0; i <= KEY_REG.Length - 1; i++)
			{

				PathProgramma = KEY_REG[i];
				PathProgrammaOut = VbNetSettings.GetSetting(PathProgramma, KEY_SECTION_SETTINGS, KEY_REG_BARRA_NAVIGAZIONE_PROGRAMMA);
				// Entries are named after the file without extension, so lookups match the
				// executable's name rather than the KEY_REG name.
				if (File.Exists(PathProgrammaOut))
				{
                    Programma = Path.GetFileNameWithoutExtension(PathProgrammaOut);
                    Prog P = new Prog();
					P.Nome = Programma;
					P.path = PathProgrammaOut;
					this.Programmi.Add(P);
				}
			}
		}

		public static string[] KEY_REG = new string[29];

		public static ClassBarraNavigazioneSetup getInstance()
		{
            if (instance == null)
            {
                instance = new ClassBarraNavigazioneSetup();
            }
			return instance;
		}

		/// <summary>
		/// Returns the cached list itself, so any change a caller makes affects every later lookup.
		/// </summary>
		public List<Prog> getProgrammi()
		{
			return this.Programmi;
		}

		private static ClassBarraNavigazioneSetup instance;
	}
}


public static class VbNetSettings
{

	#region " SaveSetting "

	public static string GetSetting(string applicationName, string sectionName, string key)
	{
		return GetSetting(applicationName, sectionName, key, null);
	}

	public static string GetSetting(string applicationName, string sectionName, string key, string valeurParDéfaut)
	{

		System.Text.StringBuilder sbl_KeyName = new System.Text.StringBuilder(@"Software\VB and VBA Program Settings");

		// The section is appended only when an application name is given; with none, the base tree
		// itself is opened.
		if (!string.IsNullOrEmpty(applicationName))
		{
			sbl_KeyName.Append('\\');
			sbl_KeyName.Append(applicationName);
			if (!string.IsNullOrEmpty(sectionName))
			{
				sbl_KeyName.Append('\\');
				sbl_KeyName.Append(sectionName);
			}
		}

		using (Microsoft.Win32.RegistryKey RK = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sbl_KeyName.ToString()))
		{
			if (RK == null)
			{
				return valeurParDéfaut;
			}
			else
			{
				// A missing key or value yields the default. A stored value that is not a string
				// fails the cast and throws.
				return (string)RK.GetValue(key, valeurParDéfaut);
			}
		}

	}

	public static void SaveSettings(string applicationName, string sectionName, string key, string Value)
	{

		System.Text.StringBuilder sbl_KeyName = new System.Text.StringBuilder(@"Software\VB and VBA Program Settings");

		if (!string.IsNullOrEmpty(applicationName))
		{
			sbl_KeyName.Append('\\');
			sbl_KeyName.Append(applicationName);
			if (!string.IsNullOrEmpty(sectionName))
			{
				sbl_KeyName.Append('\\');
				sbl_KeyName.Append(sectionName);
			}
		}

		// CreateSubKey opens the key or creates the whole path, and a null Value is written as an
		// empty string.
		using (Microsoft.Win32.RegistryKey RK = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(sbl_KeyName.ToString()))
		{
			if (RK == null)
			{
				return;
			}
			else
			{
				if (Value == null)
				{
					Value = "";
				}
				RK.SetValue(key, Value);
			}
		}

	}

	#endregion

}
