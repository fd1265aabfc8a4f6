/*
 * Uses a license activation object held in a static field to decide what the application may do;
 * it must be assigned before use. Each check asks the object for a suspension code, and a code of
 * 1 or -1 marks the user as excluded. Excluded users get FULL and, when an esclusa.dat file sits
 * beside the executable, license windows are hidden. Otherwise the trial countdown chooses TRIAL
 * or DEMO, and FunzioneAbilitata turns the result into permission or a localized notice. The
 * activation path also sets the demo flag and writes a registry setting.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using RenbeRel;

public static class ClassRegistrazione
{
    public static RenbeRel.Class_WPActivation LicenzaGPA_WP;
    public static bool demo;
    public const string KEY_SECTION_SETTINGS = "Settings";

    /// <summary>
    /// MODULO_ATTIVO equals FULL (0x100 is 256), so the two compare equal.
    /// </summary>
    public enum EVersion
    {
        DEMO = 0x40,
        BASIC = 0x80,
        FULL = 0x100,
        TRIAL = 0x200,
        LITE = 0x400,
        MODULO_ATTIVO = 256
    }  
    /// <summary>
    /// The zero is passed by reference as the custom button argument.
    /// </summary>
    public static void MostraAbout()
    {
        if (NascondiInfoLicenza() == false)
        {
            object customButton = 0;
            LicenzaGPA_WP.ShowAbout(ref LicenzaGPA_WP, ref customButton);
        }
    }

    /// <summary>
    /// True only when the suspension code's magnitude is 1 and esclusa.dat exists in the startup
    /// folder. For susp -1, Math.Abs gives 1 and the file test decides.
    /// </summary>
    public static bool NascondiInfoLicenza()
    {
        short susp = 0;
        bool excludefromautoreg = false;
        bool useridmodified = false;
        LicenzaGPA_WP.CheckUpdateUserCor("", ref susp, ref excludefromautoreg, ref useridmodified);
        susp = Convert.ToInt16(Math.Abs(Convert.ToInt32(susp)));
        bool escluso = false;
        if (susp == 1)
        {
            escluso = true;
        }
        if (escluso)
        {
            if (System.IO.File.Exists(Application.StartupPath + @"\esclusa.dat"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// A user who is not excluded is forced into trial with demo cleared, while an excluded user
    /// keeps the license object's trial flag. In trial, a countdown above zero shows the days left;
    /// zero or less sets demo and shows the not-usable message.
    /// </summary>
    public static void MostraFinestraAttivazione()
    {
        if (NascondiInfoLicenza() == true)
            return;
        string txtMSG = "MESSAGGIO DEMO";
        string TxtMSG2 = "SOFTWARE NON UTILIZZABILE";

        // Any language other than "It" gets the English texts.
        if (Dormeto.Translation.ClassTranslate.Translate().CurrentLanguage != "It")
        {
            txtMSG = "DEMO MESSAGE";
            TxtMSG2 = "SOFTWARE CAN NOT USE";
        }

        try
        {
            string titol = Application.ProductName;
            LicenzaGPA_WP.ShowWindowActivation(ref titol, ref LicenzaGPA_WP);
            int day = LicenzaGPA_WP.CountDown;
            short susp = 0;
            bool excludefromautoreg = false;
            bool useridmodified = false;
            LicenzaGPA_WP.CheckUpdateUserCor("", ref susp, ref excludefromautoreg, ref useridmodified);
            susp = Convert.ToInt16(Math.Abs(Convert.ToInt32(susp)));
            bool escluso = false;
            if (susp == 1)
            {
                escluso = true;
            }
            if (escluso == false)
            {
                LicenzaGPA_WP.trial = true;
                demo = false;
            }
            if (LicenzaGPA_WP.trial)
            {
                if (day > 0)
                {
                    MessageBox.Show(txtMSG.ToUpper() + " > " + day.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    demo = true;
                    MessageBox.Show(TxtMSG2.ToUpper(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            try
            {
                // If writing an empty Schedi value throws, a write of "true" is tried, and a
                // failure there reaches the outer catch.
                VbNetSettings.SaveSettings(GM3D.Program.aggiornamenti.KeyReg, "Settings", "Schedi", "");
            }
            catch (System.Exception ex)
            {
                VbNetSettings.SaveSettings(GM3D.Program.aggiornamenti.KeyReg, "Settings", "Schedi", "true");
            }
        }
        catch (Exception ex)
        {
        	MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Returns FULL for excluded users. Others get TRIAL while the countdown is positive and DEMO
    /// at zero or below, and any exception also gives DEMO. The license object's trial flag is
    /// overwritten along the way.
    /// </summary>
    public static EVersion VersionWP(short IDModulo = -1)
    {
        try
        {
            short susp = 0;
            bool excludefromautoreg = false;
            bool useridmodified = false;
            LicenzaGPA_WP.CheckUpdateUserCor("", ref susp, ref excludefromautoreg, ref useridmodified);
            susp = Convert.ToInt16(Math.Abs(Convert.ToInt32(susp)));
            bool escluso = false;

            if (susp == 1)
            {
                escluso = true;
            }

            if (escluso)
            {
                return EVersion.FULL;
            }
            else
            {
                if (LicenzaGPA_WP.CountDown > 0)
                {
                    LicenzaGPA_WP.trial = true;
                }
                else
                {
                    LicenzaGPA_WP.trial = false;
                }
                if (LicenzaGPA_WP.trial)
                {
                    return EVersion.TRIAL;
                }
                else
                {
                    return EVersion.DEMO;
                }
            }
        }
        catch (Exception e)
        {
            return EVersion.DEMO;
        }

    }

    /// <summary>
    /// Derives an RC2 key from the password through SHA1: the bytes in iv become the key and the
    /// eight-byte array key becomes the IV. The last input byte is dropped to match the byte
    /// CriptDes appends, and the output is read as ASCII.
    /// </summary>
    private static string DecriptDes(byte[] arData, string PASSWORD)
    {
        string hash = "SHA1";
        System.Security.Cryptography.CspParameters cspp = new System.Security.Cryptography.CspParameters(0x1, hash);
        System.Security.Cryptography.PasswordDeriveBytes pdb = new System.Security.Cryptography.PasswordDeriveBytes(PASSWORD, null, "SHA1", 1, cspp);
        byte[] key = new byte[8];
        byte[] iv = pdb.CryptDeriveKey("RC2", "SHA1", 0, key);
        System.Security.Cryptography.RC2 alg = new System.Security.Cryptography.RC2CryptoServiceProvider();
        alg.Key = iv;
        alg.IV = key;
        System.Security.Cryptography.ICryptoTransform decryptor = alg.CreateDecryptor();
        byte[] decryptedData = decryptor.TransformFinalBlock(arData, 0, (int)arData.Length - 1);
        return Encoding.ASCII.GetString(decryptedData);
    
    }

    /// <summary>
    /// One appended byte is left out of encryption, and one byte is added to the ciphertext before
    /// Base64. "AB" fills a single 8-byte RC2 block, so 9 bytes become 12 Base64 characters.
    /// </summary>
    private static string CriptDes(string sSource, string PASSWORD)
    {
        string hash = "SHA1";
        System.Security.Cryptography.CspParameters cspp = new System.Security.Cryptography.CspParameters(0x1, hash);
        System.Security.Cryptography.PasswordDeriveBytes pdb = new System.Security.Cryptography.PasswordDeriveBytes(PASSWORD, null, "SHA1", 1, cspp);
        byte[] key = new byte[8];
        byte[] iv = pdb.CryptDeriveKey("RC2", "SHA1", 0, key);
        System.Security.Cryptography.RC2 alg = new System.Security.Cryptography.RC2CryptoServiceProvider();
        alg.Key = iv;
        alg.IV = key;
        System.Security.Cryptography.ICryptoTransform encryptor = alg.CreateEncryptor();
        byte[] stringBytes = Encoding.ASCII.GetBytes(sSource);
        System.Array.Resize<byte>(ref stringBytes, stringBytes.Length + 1);
        byte[] encryptedData = encryptor.TransformFinalBlock(stringBytes, 0, (int)stringBytes.Length - 1);
        System.Array.Resize<byte>(ref encryptedData, encryptedData.Length + 1);
        return Convert.ToBase64String(encryptedData);
    }

    private static string PTNK()
    {
        byte[] bytes = null;

        bytes = System.Text.Encoding.ASCII.GetBytes("<KEY_PLACEHOLDER>");

        return System.Text.Encoding.ASCII.GetString(bytes);
    }

    /// <summary>
    /// ToUpper leaves digits unchanged, so the alphabet is the digits twice plus "+-/", 23 entries.
    /// Each character takes four random bytes modulo 23, and a lenght of zero or less returns an
    /// empty string.
    /// </summary>
    private static string CreateRandom(int lenght)
    {
        string characters = null;
        characters = "0123456789";
        characters += characters.ToUpper() + "+-/";
        string password = "";
        for (long index = 1L; index <= lenght; index++)
        {
            using (var generator = RandomNumberGenerator.Create())
            {
                byte[] random = new byte[4];
                generator.GetBytes(random);
                password += characters[(int)(BitConverter.ToUInt32(random, 0) % (uint)characters.Length)];
            }
        }
        return password;
    }

    /// <summary>
    /// FULL allows the function; DEMO and TRIAL show a notice in Italian or English and return
    /// false.
    /// </summary>
    public static bool FunzioneAbilitata(short IDModulo = -1)
    {
        string strRegistrTran = "";
        switch (VersionWP(-1))
        {
            case ClassRegistrazione.EVersion.BASIC:
                return false;
            case ClassRegistrazione.EVersion.DEMO:
                if (Dormeto.Translation.ClassTranslate.Translate().CurrentLanguage == "It")
                {
                    strRegistrTran = "PROGRAMMA NON ATTIVO";
                }
                else
                {
                    strRegistrTran = "PROGRAM IS NOT ACTIVE";
                }
                break;
            case ClassRegistrazione.EVersion.TRIAL:
                if (Dormeto.Translation.ClassTranslate.Translate().CurrentLanguage == "It")
                {
                    strRegistrTran = "PROGRAMMA NON ATTIVO";
                }
                else
                {
                    strRegistrTran = "PROGRAM IS NOT ACTIVE";
                }
                break;
            case ClassRegistrazione.EVersion.FULL:
                return true;
        }
        DormetoNotification.Notifica(strRegistrTran);
        return false;
    }


    public static string URLPATH = "Aggiornabile_WP/Data/setup/";

}
