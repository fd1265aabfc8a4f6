/*
 * Keeps a program's license activation state, trial day count, deactivation and update check
 * together in one object, and stores its data with Interaction.SaveSetting and GetSetting under
 * the application name held in KEY_REG_NAME. Check reads an encoded "version@serial@date@duration"
 * record from the REG_VER_ACT section and decodes it with Decript. It then compares the stored
 * drive serial with hdSerial and the stored version with m_version to set m_Activated, and asks
 * ClassTrial for the remaining trial days when the result is false. DeActivate and CheckUpdates
 * run Check or rely on its result. They build form-encoded bodies with URLEncode and post them
 * through SendPOSTRequest, which applies the proxy fields that ProxyGet or ProxySet filled. They
 * read the JSON reply with the small parser in the middle region and then branch on the HTTP
 * status code. SalvaRegistroVersioneAttuale writes the record that Check reads, using Cript and
 * hdSerial, so the two must agree on field order and separators.
 */
#pragma warning disable CS0219
#pragma warning disable CS0414
#pragma warning disable CS0169

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Management;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


using System.Net;

using System.Net.Http;


using WinForms = System.Windows.Forms;

namespace RenbeRel
{
    public partial class Class_WPActivation
    {
        /// <summary>
        /// Utilizzo del DLL WinInet per verificare presenza di connessione Internet
        /// </summary>
        /// <param name="dwFlags"></param>
        /// <param name="dwReserved"></param>
        /// <returns></returns>
        [DllImport("wininet", EntryPoint = "InternetGetConnectedState", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int InternetGetConnectedState(ref int dwFlags, int dwReserved);

        #region "Private Variables"
        /// <summary>
        /// Numbered error codes from 1 to 7, one for each kind of JSON or RPC failure; the parser
        /// methods below report their problems as text appended to psErrors.
        /// </summary>
        private const int INVALID_JSON = 1;
        private const int INVALID_OBJECT = 2;
        private const int INVALID_ARRAY = 3;
        private const int INVALID_BOOLEAN = 4;
        private const int INVALID_NULL = 5;
        private const int INVALID_KEY = 6;
        private const int INVALID_RPC_CALL = 7;
        #endregion


        #region "Private Variables"
        /// <summary>
        /// Address that IsWebConnectedPing opens through WinINet to decide whether the network can
        /// be reached.
        /// </summary>
        private string mURL;
        /// <summary>
        /// Endpoint that DeActivate posts the email and activation code to.
        /// </summary>
        private string mURL_Deactivation;
        /// <summary>
        /// Activation endpoint, exposed read-only through the url property.
        /// </summary>
        private string mURL_Activation;
        /// <summary>
        /// Endpoint that CheckUpdates posts to, with either the product id or the stored
        /// credentials.
        /// </summary>
        private string mURL_Updates;
        /// <summary>
        /// Folder that GetSettingF combines with "\Bypass" to find the file it reads.
        /// </summary>
        private string m_pathExe;
        private string m_Language;
        private string m_texttrial;
        /// <summary>
        /// Product number. CheckUpdates sends it when the product is not activated,
        /// SalvaDatiAttivazione and DeActivate store it, and ShowWindowActivation displays it.
        /// </summary>
        private int m_productID;
        /// <summary>
        /// Running version as dotted numeric text. Check and CheckUpdateUserCor parse at least its
        /// first two parts with ToShort, and Check and CheckUpdateCore may read up to the third and
        /// fourth parts, so a shorter or non-numeric value throws there.
        /// </summary>
        private string m_version;
        /// <summary>
        /// Activation code that is sent with the email when deactivating or checking for updates
        /// while activated.
        /// </summary>
        private string m_activationCode;
        private string m_email;
        /// <summary>
        /// Set by CheckUpdateCore when the server's latest version is higher in the first part that
        /// differs under its comparison chain.
        /// </summary>
        private bool m_updateAvailable;
        /// <summary>
        /// Set by CheckUpdateCore, and only for an activated product whose activable version passes
        /// the comparison with m_version.
        /// </summary>
        private bool m_canUpdate;
        /// <summary>
        /// Download address from the update reply; CheckUpdateCore clears it first and fills it
        /// only in the branches that grant it.
        /// </summary>
        private string m_updateLinkExe;
        private string m_updateVersion;
        /// <summary>
        /// Key passed to ClassTrial.CercaGiorniRimasti, and to TrUpdDT in VersioneTrial, to find
        /// this product's trial data.
        /// </summary>
        private string m_keyregsoft;
        /// <summary>
        /// Length of the trial in days, passed to ClassTrial together with the key and the first
        /// two version parts.
        /// </summary>
        private short m_daytrial;
        /// <summary>
        /// Trial days left, as returned by ClassTrial.CercaGiorniRimasti. Check sets it to 0 when
        /// that call throws.
        /// </summary>
        private short m_CountDown;
        private bool m_trial;
        /// <summary>
        /// Set to true by CheckUpdateCore only when the decision falls to the fourth version part.
        /// </summary>
        private bool m_updateMinor;
        private string m_NameUser;
        private string m_activableVersion;
        /// <summary>
        /// Application name passed to every SaveSetting and GetSetting call in this class. All
        /// sections (REG, REGA, REG_FormActiv, REG_VER_ACT) are grouped under it.
        /// </summary>
        private string KEY_REG_NAME;
        private const string KEY_REG_SECTON = "REG";
        private const string KEY_REG_PRODUCTID = "PRODUCTID";
        private const string KEY_REG_EMAIL = "EMAIL";
        private const string KEY_REG_CODE = "CODE";
        private const string KEY_REG_VERSION = "VERSION";
        /// <summary>
        /// Key read by Activationdate. Its spelling differs from KEY_REG_DATEACTIVATION, so the two
        /// name separate stored values.
        /// </summary>
        private const string KEY_REG_DATE = "DATEACTIVETION";
        private const string KEY_REG_NAMEUSER = "NAMEUSER";
        /// <summary>
        /// Key read by DateLastActivation from the REG section and written by SalvaDatiAttivazione
        /// in the REG_FormActiv section.
        /// </summary>
        private const string KEY_REG_DATEACTIVATION = "DATEACTIVATION";
        private const string KEY_REG_EXPIRATIONDATE = "EXPIRATIONDATE";
        private const string KEY_REG_DURATION = "DURATION";
        /// <summary>
        /// Activation form used by ShowWindowActivation and MsgBoxOver. It must be non-null before
        /// either of them runs, or before DeActivate reaches its status message.
        /// </summary>
        private FRM_ACTIVATION _FRM_ACTIVATION;
        /// <summary>
        /// Value of the "result" key from the last DeActivate reply, kept after the method returns.
        /// </summary>
        private string m_WebResult;
        /// <summary>
        /// Value of the "message" key from the last DeActivate reply.
        /// </summary>
        private string m_WebMessage;
        /// <summary>
        /// Result of the last Check. It gates DeActivate, chooses the request body in CheckUpdates
        /// and selects the branch in CheckUpdateCore, so callers normally run Check first, either
        /// directly or through CheckUpdates.
        /// </summary>
        private bool m_Activated;
        /// <summary>
        /// Text collected by the JSON parser; parse empties it at the start of each run, and
        /// parseBoolean, parseNull and parseKey append a line to it for each failure.
        /// </summary>
        private string psErrors;
        /// <summary>
        /// Res_ fields hold the localized texts that getActivationStatusDescription returns for
        /// each server status, plus the label prefix and other messages.
        /// </summary>
        private string Res_Success;
        private string Res_Order_Item_Not_Found;
        private string Res_A_field_is_missing;
        private string Res_Activation_not_authorized;
        private string Res_Multiple_matching;
        private string Res_Codice_Articolo;
        private string Res_ActiovationCode_NonValido;
        private string Res_Email_NonValida;
        private string Res_Riattivazione;
        private object Res_Versione_NonValida;
        private string m_Productname;
        private string m_Tracing;
        /// <summary>
        /// Expiration date taken from the third field of the stored activation record. Check sets
        /// it to the current time when that field cannot be converted, and
        /// SalvaRegistroVersioneAttuale writes it back.
        /// </summary>
        private DateTime m_expirationDate_a;
        /// <summary>
        /// License duration, taken from the fourth record field in Check or from "license_duration"
        /// in a server reply, and exposed through TimeLicensed and Duration.
        /// </summary>
        private short m_duration;
        /// <summary>
        /// CONNECT_ values are the bit flags that the WinINet InternetGetConnectedState call
        /// reports in dwFlags.
        /// </summary>
        private const int CONNECT_LAN = 2;
        private const int CONNECT_MODEM = 1;
        private const int CONNECT_PROXY = 4;
        private const int CONNECT_OFFLINE = 32;
        private const int CONNECT_CONFIGURED = 64;
        /// <summary>
        /// Update entitlement end date. CheckUpdateParse fills it from the seconds in
        /// "expiration_user", and DeActivate through ActivationParse from "expiration_date".
        /// </summary>
        private DateTime m_expirationDate;
        /// <summary>
        /// Proxy settings used by SendPOSTRequest; ProxyGet or ProxySet must run first for a proxy
        /// to take effect, and each stores trimmed text.
        /// </summary>
        private short m_proxy_use;
        private string m_proxy_user;
        private string m_proxy_address;
        private string m_proxy_port;
        private string m_proxy_pass;
        #endregion

        /// <summary>
        /// Enum della response dell'attivazione (codice riposta server attivazione)
        /// </summary>
        public enum EActivationStatus
        {
            /// <summary>
            /// Each member's value equals the HTTP status code it stands for, so the numeric status
            /// stored by SendPOSTRequest can be compared with these members after a cast to short.
            /// </summary>
            E400 = 400,
            E403 = 403,
            E404 = 404,
            E409 = 409,
            E200 = 200,
        }

        /// <summary>
        /// Testo editabile nella homepage di attivazione
        /// </summary>
        public string TextTrial
        {
            get {
                return m_texttrial;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituisce la traccia di esecuzione. 
        /// </summary>
        public string Tracing
        {
            get {
                return m_Tracing;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituisce il tempo in numero di anni della licenza 
        /// </summary>
        public short TimeLicensed
        {
            get {
                return m_duration;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire l'ultima attivazione. Contiene un valore stringa con la data dell'ultima attivazione.
        /// </summary> 
        public string DateLastActivation
        {
            get {
                // GetSetting with no default returns an empty string when the value has never been
                // stored.
                return Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_DATEACTIVATION);
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire il numero dei giorni rimasti per l'update. Contiene un valore numerico del numero dei giorni. 
        /// </summary>
        public short NumbeDaysRemainingUpdate
        {
            get {
                // DateDiff by day counts whole days from now to the expiration date. A date
                // already passed gives a negative count, which is clamped to 0; for example, an
                // expiration ten days and a few hours ahead yields 10.
                DateTime d = m_expirationDate;
                if ((DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, d, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) < 0L)) {
                    return 0;
                }
                // The checked cast throws OverflowException if the date is more than 32767 days
                // away.
                return checked((short)(DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, d, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)));
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere il campo Keysoft. Tale proprietà contiene una stringa con codice identificativo univoco.
        /// </summary>
        public string keysoft
        {
            get {
                return m_keyregsoft;
            }
            set {
                m_keyregsoft = value;
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere il giorni per la versione Trial. Tale proprietà contiene un valore numerico con i giorni della versione trial.
        /// </summary>
        public short KeyRegSoft_DTR
        {
            get {
                return m_daytrial;
            }
            set {
                m_daytrial = value;
            }
        }


        /// <summary>
        /// Proprietà in sola lettura che si occupa di leggere ProductID
        /// </summary>
        /// <returns></returns>
        public string productID
        {
            get {
                // Returns the numeric product id as text, for example 1234 becomes "1234".
                return Conversions.ToString(m_productID);
            }
        }


        /// <summary>
        /// Verifica lo stato di attivazione e aggiorna i giorni rimasti della versione di prova.
        /// </summary>
        public void CheckUpdateUserCor(string username, ref short V1, ref bool v2, ref bool v3)
        {
            // A V1 of -1 on entry marks the product as not activated and skips everything else,
            // leaving v2 and v3 untouched; any other value runs the full check.
            if ((V1 == -1))
            {
                m_Activated = false;
            }
            else
            {
                // Check refreshes m_Activated from the stored record before V1 is derived from it.
                Check();
                ClassTrial ct = new ClassTrial();
                // Split gives the version parts, and the late-bound index reads parts 0 and 1. A
                // version with fewer than two parts, or a non-numeric part, throws here.
                object temp_WriteVar0 = Strings.Split(m_version, ".");
                short v_version0 = Conversions.ToShort(NewLateBinding.LateIndexGet(temp_WriteVar0, new object[] { 0 }, null));
                short v_version1 = Conversions.ToShort(NewLateBinding.LateIndexGet(temp_WriteVar0, new object[] { 1 }, null));
                // The trial count is recalculated here whether or not Check found an activation,
                // unlike Check itself, which does it only for a non-activated product.
                m_CountDown = ct.CercaGiorniRimasti(m_keyregsoft, m_daytrial, v_version0, v_version1);
                // Turns the activation flag into a number: activated gives Math.Abs(-1) = 1, not
                // activated gives 0.
                V1 = (short)(Math.Abs(-(m_Activated ? 1 : 0)));
                v2 = true; //lasciare in questo modo 
                v3 = false; //lasciare in questo modo 
            }
        }


        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere CountDown
        /// </summary>
        /// <returns></returns>
        public short CountDown
        {
            get {
                return m_CountDown;
            }
            set {
                m_CountDown = value;
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere lo stato di Trial
        /// </summary>
        /// <returns></returns>
        public bool trial
        {
            get {
                return m_trial;
            }
            set {
                m_trial = value;
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere pathsExe
        /// </summary>
        /// <returns></returns>
        public string pathExe
        {
            get {
                return m_pathExe;
            }
            set {
                m_pathExe = value;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di leggere Durata
        /// </summary>
        /// <returns></returns>
        public object Duration
        {
            get {
                return m_duration;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di leggere expirationDate_a
        /// </summary>
        /// <returns></returns>
        public object ExpirationDateReturnedActivation
        {
            get {
                return m_expirationDate_a;
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere il campo Version. Tale proprietà contiene una stringa con la versione del software.
        /// </summary>
        public string version
        {
            get {
                return m_version;
            }
            set {
                m_version = value;
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere il campo Activation code. Tale proprietà contiene una stringa con il codice di attivazione.
        /// </summary>
        public string ActivationCode
        {
            get {
                return m_activationCode;
            }
            set {
                m_activationCode = value;
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere il Nome utente. Tale proprietà contiene una stringa con nome e cognome dell'utente.
        /// </summary>
        public string NameUser
        {
            get {
                return m_NameUser;
            }
            set {
                m_NameUser = value;
                // The setter saves the new name at once in the REG section under NAMEUSER; reading
                // NameUser here returns the m_NameUser value just assigned.
                Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_NAMEUSER, NameUser);
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire la data di attivazione. Tale proprietà contiene una stringa con l'attivazione.
        /// </summary>
        internal string Activationdate
        {
            get {
                // Reads the key spelled DATEACTIVETION, with an empty string as the default when
                // nothing is stored.
                return Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_DATE, "");
            }
        }

        /// <summary>
        /// Proprietà che si occupa di leggere o scrivere il campo Email. Tale proprietà contiene una stringa con l'email utente.
        /// </summary>
        public string Email
        {
            get {
                return m_email;
            }
            set {
                m_email = value;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire l'indirizzo del server di attivazione. Tale proprietà contiene una stringa con l'Url del server.
        /// </summary>
        public string url
        {
            get {
                return mURL_Activation;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire la variabile UpdateAvailable. Tale proprietà booleana indica la disponibilità di un aggiornamento.
        /// </summary>
        public bool UpdateAvailable
        {
            get {
                return m_updateAvailable;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire la variabile CanUpdate. Tale proprietà booleana indica se l'utente abbia diritto di update.
        /// </summary>
        public bool UserCanUpdate
        {
            get {
                return m_canUpdate;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire l'indirizzo di update.exe. Tale proprietà contiene una stringa dell'Url per il download dell'update del software.
        /// </summary>
        public string UpdateLinkExe
        {
            get {
                return m_updateLinkExe;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire la variabile Update Minor, che indica la disponibilità di un aggiornamento minore.
        /// </summary>
        public bool UpdateMinor
        {
            get {
                return m_updateMinor;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire la variabile UpdateVersion. Tale proprietà contiene una stringa con la versione di aggiornamento.
        /// </summary>
        public string UpdateVersion
        {
            get {
                return m_updateVersion;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire la variabile UpdateVersionForUser. Tale proprietà contiene una stringa con la versione di aggiornamento abilitata per l'utente.
        /// </summary>
        public string UpdateVersionForUser
        {
            get {
                return m_activableVersion;
            }
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di restituire la variabile Expiration_Date. Tale proprietà contiene un valore data con la data di scadenza.
        /// </summary>
        public DateTime ExpirationForuser
        {
            get {
                return m_expirationDate;
            }
        }


        /// <summary>
        /// Proprietà per leggere ProxySettings. I valori rilasciati riguardano: Uso del proxy, indirizzo IP, porta, user e password.
        /// </summary>
        public void ProxyGet(ref short use, ref string address, ref string port, ref string user, ref string pass)
        {
            // Reads the five proxy values from the REGA section, defaulting the use flag to "0"
            // and the others to empty text. ToShort throws if the stored use flag is not numeric.
            use = Conversions.ToShort(Interaction.GetSetting(KEY_REG_NAME, "REGA", "Uso_proxy", Conversions.ToString(0)));
            address = Interaction.GetSetting(KEY_REG_NAME, "REGA", "Indirizzo", "");
            port = Interaction.GetSetting(KEY_REG_NAME, "REGA", "Porta", "");
            user = Interaction.GetSetting(KEY_REG_NAME, "REGA", "Utenza", "");
            pass = Interaction.GetSetting(KEY_REG_NAME, "REGA", "Password", "");
            // The caller receives the stored text as it is, while the fields keep trimmed copies
            // for SendPOSTRequest.
            m_proxy_use = use;
            m_proxy_address = Strings.Trim(address);
            m_proxy_port = Strings.Trim(port);
            m_proxy_user = Strings.Trim(user);
            m_proxy_pass = Strings.Trim(pass);
        }

        /// <summary>
        /// Proprietà per impostare ProxySettings. I valori in input riguardano : Uso del proxy, indirizzo IP, porta, user e password.
        /// </summary>
        /// <remarks>Questa proprietà è di scrittura</remarks>
        public void ProxySet(ref short use, ref string address, ref string port, ref string user, ref string pass)
        {
            // Trims and keeps the values first, then saves the trimmed copies to REGA, so ProxyGet
            // later returns exactly what SendPOSTRequest uses. The caller's ref variables are not
            // changed.
            m_proxy_use = use;
            m_proxy_address = Strings.Trim(address);
            m_proxy_port = Strings.Trim(port);
            m_proxy_user = Strings.Trim(user);
            m_proxy_pass = Strings.Trim(pass);
            Interaction.SaveSetting(KEY_REG_NAME, "REGA", "Uso_proxy", Conversions.ToString(m_proxy_use));
            Interaction.SaveSetting(KEY_REG_NAME, "REGA", "Indirizzo", m_proxy_address);
            Interaction.SaveSetting(KEY_REG_NAME, "REGA", "Porta", m_proxy_port);
            Interaction.SaveSetting(KEY_REG_NAME, "REGA", "Utenza", m_proxy_user);
            Interaction.SaveSetting(KEY_REG_NAME, "REGA", "Password", m_proxy_pass);
        }

        /// <summary>
        /// Proprietà in sola lettura che si occupa di leggere ExpirationForuser_DateDiff. Indica il tempo di scadenza licenza espresso in gg.
        /// </summary>
        /// <returns></returns>
        public string ExpirationForuserDateDiff
        {
            get {
                // Unlike NumbeDaysRemainingUpdate, there is no clamp here: a date three days in
                // the past gives "-3".
                return Conversions.ToString(DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, m_expirationDate, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
            }
        }

        /// <summary>
        /// Proprietà in sola lettura del campo stringa/messaggio passato.
        /// </summary>
        /// <returns></returns>
        [IndexerName("GetStringResource")]
        public string this[int id]
        {
            get {
                object defaultText = "";
                // Passes the id and an empty default text by reference to ModulePub.Lr and returns
                // its result. The IndexerName attribute exposes this indexer to other languages as
                // a property named GetStringResource.
                return ModulePub.Lr(id, ref defaultText);
            }
        }

        /// <summary>
        /// Proprietà di sola lettura per estrarre il campo Language relativo alla lingua del software.
        /// </summary>
        public string Language
        {
            get {
                return m_Language;
            }
        }

        /// <summary>
        /// Apri la finestra di About del software. 
        /// </summary>
        /// <remarks></remarks>
        public void ShowAbout(ref Class_WPActivation l, [Optional][DefaultParameterValue(1)] ref object modal)
        {
            // The modal argument is not read; Show opens the About form without blocking the
            // caller.
            FRM_ABOUT myform = new FRM_ABOUT(ref l);
            myform.Show();
        }

        /// <summary>
        /// Verifica se è presente una connessione di rete al server attivazione.
        /// </summary>
        public bool IsWebConnectedPing([Optional][DefaultParameterValue("")] ref string ConnType)
        {
            // Tests reachability by opening mURL with WinINet rather than by sending a ping;
            // ConnType is not read.
            bool isWebConnectedRet = false;
            int hInternetSession = 0;
            int hURL = 0;
            const int INTERNET_OPEN_TYPE_PRECONFIG = 0;
            // Flag value passed unchanged to InternetOpenUrl for this request.
            int openUrlFlags = unchecked((int)0x84400000);
            string szUrl = mURL;
            // The application title is sent as the agent name of the WinINet session.
            string szAgent = My.MyProject.Application.Info.Title;
            string szProxy = null;
            string szProxyBypass = null;

            // INTERNET_OPEN_TYPE_PRECONFIG asks WinINet to use the system's configured proxy
            // settings; a zero handle means the session could not be opened, and the result stays
            // false.
            hInternetSession = ModulePub.InternetOpen(ref szAgent, INTERNET_OPEN_TYPE_PRECONFIG, ref szProxy, ref szProxyBypass, 0);
            if ((hInternetSession != 0))
            {
                string szHeaders = null;
                // A non-zero URL handle means the request got through; the handle is closed at
                // once because only its existence is needed.
                hURL = ModulePub.InternetOpenUrl(hInternetSession, ref szUrl, ref szHeaders, 0, openUrlFlags, 0);
                if ((hURL != 0))
                {
                    isWebConnectedRet = true;
                    ModulePub.InternetCloseHandle(hURL);
                }
                else
                {
                    isWebConnectedRet = false;
                }
            }
            // The session handle is closed on every path, including when it is zero.
            ModulePub.InternetCloseHandle(hInternetSession);
            return isWebConnectedRet;
        }

        /// <summary>
        /// A second reachability test that only opens a stream to the Z0_MDB_UpdateStatus resource
        /// address and closes it without reading. Any exception, whether DNS, timeout or HTTP
        /// error, gives false; ConnType is not read.
        /// </summary>
        public bool IsWebConnected([Optional][DefaultParameterValue("")] ref string ConnType)
        {
            // DoEvents lets pending window messages run before the blocking download starts, so
            // the interface can repaint.
            WinForms.Application.DoEvents();
            bool isWebConnectedRet = false;
            try
            {
                using (var client = new System.Net.WebClient())
                {
                    using (var stream = client.OpenRead(Resources.Res.Z0_MDB_UpdateStatus))
                    {
                        isWebConnectedRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                isWebConnectedRet = false;
            }
            return isWebConnectedRet;
        }

        /// <summary>
        /// Restituisce la descrizione messaggio relativa allo stato dell'attivazione.
        /// </summary>
        /// <remarks></remarks>
        public string getActivationStatusDescription(ref short Status)
        {
            // Maps a server status to its localized text, for example 403 gives
            // Res_Activation_not_authorized. Any code not listed, such as 500, gives an empty
            // string, and Status is passed by reference but not changed.
            switch (Status)
            {
                case (short)EActivationStatus.E400:
                    return Res_A_field_is_missing;
                case (short)EActivationStatus.E403:
                    return Res_Activation_not_authorized;
                case (short)EActivationStatus.E404:
                    return Res_Order_Item_Not_Found;
                case (short)EActivationStatus.E409:
                    return Res_Multiple_matching;
                case (short)EActivationStatus.E200:
                    return Res_Success;
            }
            return "";
        }

        /// <summary>
        /// Apri la finestra generale del software per l'attivazione.
        /// </summary>
        public void ShowWindowActivation(ref string Productname, ref Class_WPActivation reg)
        {
            // Fills the activation form before showing it. The form receives reg, normally this
            // same instance, so it can call back into it.
            _FRM_ACTIVATION.reg = reg;
            _FRM_ACTIVATION.Language = m_Language;
            _FRM_ACTIVATION.LblSoftwareTitle.Text = Productname;
            _FRM_ACTIVATION.LblSoftwareVersion.Text = m_version;
            _FRM_ACTIVATION.LblCodiceArt.Text = Res_Codice_Articolo + " : " + Conversions.ToString(m_productID);
            // The product name is kept for later use before ShowDialog blocks until the user
            // closes the form.
            m_Productname = Productname;
            _FRM_ACTIVATION.ShowDialog();
        }

        /// <summary>
        /// Effettua l'invio del messaggio POST per l'attivazione.
        /// </summary>
        private bool SendPOSTRequest(ref string postURL, ref string Parameters, ref short Status, ref string response)
        {
            // Posts Parameters to postURL and reports the HTTP status and body through the ref
            // arguments. The return value is true whenever any response arrives, including 4xx and
            // 5xx, and false only when an exception is thrown, in which case Status and response
            // keep their old values.
            try
            {
                var webRequestHandler = new HttpClientHandler();
                if (m_proxy_use == 1 && Strings.Len(m_proxy_address) > 0 && Strings.Len(m_proxy_port) > 0 && Strings.InStr(m_proxy_address, ":", CompareMethod.Binary) > 0)
                {
                    string proxyUri = (Strings.Trim(m_proxy_address) + ":" + Strings.Trim(m_proxy_port));
                    // Adds the http scheme when the address does not begin with http, so that
                    // WebProxy receives an absolute URI.
                    if (!proxyUri.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                    {
                        proxyUri = "http://" + proxyUri;
                    }
                    WebProxy oWP = new WebProxy(proxyUri);
                    // Credentials are attached only when both the user and the password are
                    // non-empty; otherwise the proxy is used without authentication.
                    if (Strings.Len(m_proxy_user) > 0 && Strings.Len(m_proxy_pass) > 0)
                    {
                        oWP.Credentials = new NetworkCredential(m_proxy_user, m_proxy_pass);
                    }
                    webRequestHandler.Proxy = oWP;
                    webRequestHandler.UseProxy = true;
                }

                // disposeHandler true makes the HttpClient dispose the handler, and with it the
                // proxy setup, when the using block ends.
                using (var request = new HttpClient(webRequestHandler, disposeHandler: true))
                {
                    // The body is sent exactly as given, so callers must already have URL-encoded
                    // each value (DeActivate and CheckUpdates use URLEncode).
                    var stringContent = new StringContent(Parameters, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");

                    // GetAwaiter().GetResult() waits synchronously, blocking the calling thread,
                    // normally the UI thread, until the server answers or the request fails.
                    var httpResponse = request.PostAsync(postURL, stringContent).GetAwaiter().GetResult();

                    // Status codes stay well below 32767, so the checked cast to short does not
                    // overflow for valid HTTP responses.
                    Status = checked((short)(int)httpResponse.StatusCode);

                    response = httpResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo di Salvataggio dati attivazione/Activation data storage methods
        /// </summary>
        /// <remarks></remarks>
        internal void SalvaDatiAttivazione()
        {
            // Stores the form's entries in the REG_FormActiv section, with today's date written as
            // text in the current culture's format.
            Interaction.SaveSetting(KEY_REG_NAME, "REG_FormActiv", "Email", m_email);
            Interaction.SaveSetting(KEY_REG_NAME, "REG_FormActiv", "ProductID", Conversions.ToString(m_productID));
            Interaction.SaveSetting(KEY_REG_NAME, "REG_FormActiv", "ActivationCode", m_activationCode);
            Interaction.SaveSetting(KEY_REG_NAME, "REG_FormActiv", "NAMEUSER", m_NameUser);
            Interaction.SaveSetting(KEY_REG_NAME, "REG_FormActiv", KEY_REG_DATEACTIVATION, Conversions.ToString(DateAndTime.Today));
        }

        /// <summary>
        /// Recupera informazioni sulla risposta del server per l'attivazione.
        /// </summary>
        private void ActivationParse(ref string JSONresponse, ref string result, ref string message, ref DateTime expiration_date, ref short Duration)
        {
            // The reply must be a JSON object; parse's result is cast to Hashtable. If the root is
            // an array the cast throws, and if parse returned nothing the enumeration throws.
            // Nothing here catches either exception, so it reaches DeActivate's caller.
            object objects = parse(ref JSONresponse);
            Hashtable hash = new Hashtable();
            hash = (Hashtable)objects;
            IDictionaryEnumerator en = hash.GetEnumerator();
            while (en.MoveNext())
            {
                DictionaryEntry e = (DictionaryEntry)en.Current;
                object v_key = e.Key;
                // Keys are compared in binary mode, so "Result" would not match. A key missing
                // from the reply leaves the matching ref argument unchanged.
                if (Operators.ConditionalCompareObjectEqual(v_key, "result", false))
                {
                    result = Conversions.ToString(e.Value);
                }
                else if (Operators.ConditionalCompareObjectEqual(v_key, "message", false))
                {
                    message = Conversions.ToString(e.Value);
                }
                else if (Operators.ConditionalCompareObjectEqual(v_key, "expiration_date", false))
                {
                    // ToDate throws if the server's expiration_date is not text that can be read
                    // as a date.
                    expiration_date = Conversions.ToDate(e.Value);
                }
                else if (Operators.ConditionalCompareObjectEqual(v_key, "license_duration", false))
                {
                    // parseNumber returns Decimal values, which ToShort rounds and converts; a
                    // value above 32767 throws.
                    Duration = Conversions.ToShort(e.Value);
                }
            }
        }

        /// <summary>
        /// Recupera informazioni sulla versione (ultima e attivabile per l'utente)
        /// </summary>
        private void CheckUpdateParse(ref string JSONresponse, ref string result, ref string lastest_version, ref string lastest_available_version, ref string download_url)
        {
            {
                // Unlike ActivationParse, every error is swallowed here. Values assigned before a
                // failing key are kept, and the rest of the ref arguments stay as the caller
                // passed them.
                Information.Err().Clear();
                try
                {
                    object objects = parse(ref JSONresponse);
                    Hashtable hash = (Hashtable)objects;
                    IDictionaryEnumerator en = hash.GetEnumerator();
                    while (en.MoveNext())
                    {
                        DictionaryEntry e = (DictionaryEntry)en.Current;
                        object v_key = e.Key;
                        if (Operators.ConditionalCompareObjectEqual(v_key, "expiration_user", false))
                        {
                            // expiration_user is written into result as well, so result ends up
                            // holding whichever of expiration_user and result the Hashtable
                            // enumerates last.
                            result = Conversions.ToString(e.Value);
                            // Treats the value as seconds since 1 January 1970. Dividing by 86400
                            // gives days, which are added to that date's OLE Automation serial
                            // number; for example, 86400 seconds becomes 2 January 1970.
                            m_expirationDate = DateTime.FromOADate((Conversions.ToDouble(result) / 86400d) + DateAndTime.DateSerial(1970, 1, 1).ToOADate());
                        }
                        else if (Operators.ConditionalCompareObjectEqual(v_key, "result", false))
                        {
                            result = Conversions.ToString(e.Value);
                        }
                        else if (Operators.ConditionalCompareObjectEqual(v_key, "lastest_version", false))
                        {
                            lastest_version = Conversions.ToString(e.Value);
                        }
                        else if (Operators.ConditionalCompareObjectEqual(v_key, "lastest_available_version", false))
                        {
                            lastest_available_version = Conversions.ToString(e.Value);
                        }
                        else if (Operators.ConditionalCompareObjectEqual(v_key, "download_url", false))
                        {
                            // A JSON null comes back from parseNull as DBNull and is skipped, so
                            // download_url keeps its previous value.
                            if ((!Information.IsDBNull(e.Value)))
                            {
                                download_url = Strings.Trim(Conversions.ToString(e.Value));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Information.Err().Clear();
                }
            }
        }

        /// <summary>
        /// Disattivazione del prodotto dalla macchina. Restituisce un valore booleano vero o falso
        /// </summary>
        public bool DeActivate()
        {
            // Returns false without any network traffic unless Check has marked the product
            // activated and both the email and the code contain something other than spaces.
            if (!m_Activated) return false;
            if ((Strings.Len(Strings.Trim(m_email)) == 0)) return false;
            if ((Strings.Len(Strings.Trim(m_activationCode)) == 0)) return false;
            string postdata = "";
            postdata = "email=" + URLEncode(m_email);
            postdata = postdata + "&code=" + URLEncode(m_activationCode);
            string str_webresponse = "";
            string res_valid = "";
            string res_message = "";
            short iRetPost = 0;
            bool resultOk = false;
            bool v_ReturnCallSendPOST;
            // The deactivation endpoint field is passed by ref, so SendPOSTRequest could change
            // it, though the shown code does not.
            v_ReturnCallSendPOST = SendPOSTRequest(ref mURL_Deactivation, ref postdata, ref iRetPost, ref str_webresponse);
            if (v_ReturnCallSendPOST)
            {
                // The reply's expiration date and duration, when present, overwrite
                // m_expirationDate and m_duration directly.
                ActivationParse(ref str_webresponse, ref res_valid, ref res_message, ref m_expirationDate, ref m_duration);

                m_WebResult = res_valid;
                m_WebMessage = res_message;
                string str_activationstatus = "";

                // Status 200 clears the stored record and reports success. Status 404 also clears
                // the record but still returns false. Codes 400, 403 and 409, or any other code,
                // leave the record untouched.
                switch (iRetPost)
                {
                    case (short)EActivationStatus.E200:
                        {
                            CancellaRegistroVersioneAttuale();
                            str_activationstatus = "";
                            resultOk = true;
                            break;
                        }

                    case (short)EActivationStatus.E400:
                        {
                            break;
                        }

                    case (short)EActivationStatus.E403:
                        {
                            break;
                        }

                    case (short)EActivationStatus.E404:
                        {
                            CancellaRegistroVersioneAttuale();
                            break;
                        }

                    case (short)EActivationStatus.E409:
                        {
                            break;
                        }
                }
                // str_activationstatus is empty on every path, so the message is just the text for
                // the status code.
                string statusDesc = getActivationStatusDescription(ref iRetPost) + str_activationstatus;
                MsgBoxStyle msgStyle = MsgBoxStyle.ApplicationModal;
                string msgTitle = My.MyProject.Application.Info.Title;
                // MsgBoxOver writes the text into the activation form's label, so _FRM_ACTIVATION
                // must exist at this point.
                MsgBoxOver(ref statusDesc, ref msgStyle, ref msgTitle);

                // Saves email, product id and code in the REG section with the same literal names
                // as the KEY_REG_ constants, whatever the outcome.
                Interaction.SaveSetting(KEY_REG_NAME, "REG", "EMAIL", m_email);
                Interaction.SaveSetting(KEY_REG_NAME, "REG", "PRODUCTID", Conversions.ToString(m_productID));
                Interaction.SaveSetting(KEY_REG_NAME, "REG", "CODE", m_activationCode);
                // Check runs again so that m_Activated and the trial countdown are recomputed from
                // the settings just rewritten.
                Check();
                return resultOk;
            }

            // Reached only when the request threw. No message is shown and no setting is written.
            return resultOk;
        }

        /// <summary>
        /// Controllo degli aggiornamenti del prodotto in questione. Restituisce un valore numerico pari a zero.
        /// </summary>
        /// <remarks></remarks>
        public object CheckUpdates()
        {
            // Check runs first because m_Activated decides which request body is sent below.
            Check(); // Always check, before Activation / Deactivation
            string postData;
            if ((!m_Activated))
            {
                // A product that is not activated identifies itself only by product id, which is
                // enough to learn the latest version.
                postData = "ProductID=" + URLEncode((m_productID).ToString());
            }
            else
            {
                // An activated product sends its credentials plus AddActivationInfo=1, so the
                // reply can also include the user's entitlement fields.
                postData = "email=" + URLEncode(m_email);
                postData = postData + "&code=" + URLEncode(m_activationCode);
                postData += "&AddActivationInfo=1";
            }
            string str_webresponse = "";
            string res_valid = "";
            short iRetPost = 0;
            string latest_version = "";
            string latest_av_version = "";
            string download_url = "";
            bool v_ReturnCallSendPOST;
            v_ReturnCallSendPOST = SendPOSTRequest(ref mURL_Updates, ref postData, ref iRetPost, ref str_webresponse);
            if (v_ReturnCallSendPOST)
            {
                // Only replies shorter than 500 characters are parsed. For longer bodies the
                // version strings stay empty when the 200 branch runs.
                if ((Strings.Len(str_webresponse) < 500))
                {
                    CheckUpdateParse(ref str_webresponse, ref res_valid, ref latest_version, ref latest_av_version, ref download_url);
                }
                switch (iRetPost)
                {
                    case (short)EActivationStatus.E200:
                        {
                            // On 200 the parsed versions are compared with m_version and the
                            // update properties are set.
                            CheckUpdateCore(ref str_webresponse, ref latest_version, ref latest_av_version, ref download_url);
                            break;
                        }

                    case (short)EActivationStatus.E400:
                        {
                            break;
                        }

                    case (short)EActivationStatus.E403:
                        {
                            break;
                        }

                    case (short)EActivationStatus.E404:
                        {
                            // A 404 clears the stored record only when the product was activated,
                            // since only then were credentials sent.
                            if (m_Activated)
                            {
                                CancellaRegistroVersioneAttuale();
                            }

                            break;
                        }

                    case (short)EActivationStatus.E409:
                        {
                            break;
                        }
                }
            }
            // Always returns a boxed 0. The outcome is read afterwards from UpdateAvailable,
            // UserCanUpdate, UpdateLinkExe and the related properties.
            return 0;
        }

        /// <summary>
        /// Controllo dell'aggiornamento.
        /// </summary>
        private void CheckUpdateCore(ref string result, ref string lastest_version, ref string lastest_activable_version, ref string download_url)
        {
            // Splits all three versions on "." and then reads the parts with ToShort, so each
            // version must have numeric parts up to the deepest part a comparison reaches, which
            // can be the fourth.
            string[] myver = Strings.Split(m_version, ".");
            string[] lastest = Strings.Split(lastest_version, ".");
            string[] lastest_a = Strings.Split(lastest_activable_version, ".");
            // The flags are reset first so that a reply granting nothing leaves them false and the
            // link empty.
            m_canUpdate = false;
            m_updateAvailable = false;
            m_updateLinkExe = "";
            if (m_Activated)
            {
                m_activableVersion = lastest_activable_version;
                {
                    if ((Conversions.ToShort(lastest[0]) > Conversions.ToShort(myver[0])))
                    {
                        m_updateAvailable = true;
                        m_updateVersion = lastest_version;
                    }
                    else if ((Conversions.ToShort(lastest[1]) > Conversions.ToShort(myver[1])))
                    {
                        m_updateAvailable = true;
                        m_updateVersion = lastest_version;
                    }
                    else if ((Conversions.ToShort(lastest[2]) > Conversions.ToShort(myver[2])))
                    {
                        m_updateAvailable = true;
                        m_updateVersion = lastest_version;
                    }
                    else if ((Conversions.ToShort(lastest[3]) > Conversions.ToShort(myver[3])))
                    {
                        m_updateAvailable = true;
                        m_updateVersion = lastest_version;
                        m_updateMinor = true;
                    }
                }
                if ((Conversions.ToShort(lastest_a[0]) >= Conversions.ToShort(myver[0])))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
                else if ((Conversions.ToShort(lastest_a[1]) >= Conversions.ToShort(myver[1])))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
                else if ((Conversions.ToShort(lastest_a[2]) >= Conversions.ToShort(myver[2])))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
                else if ((Conversions.ToShort(lastest_a[3]) >= Conversions.ToShort(myver[3])))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
            }
            else
            {
                // A product that is not activated always receives the download link and never the
                // right to update; only availability is computed.
                m_updateLinkExe = download_url;
                m_updateVersion = m_version;
                m_canUpdate = false;
                m_updateAvailable = false;
                if ((Conversions.ToShort(lastest[0]) > Conversions.ToShort(myver[0])))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if ((Conversions.ToShort(lastest[1]) > Conversions.ToShort(myver[1])))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if ((Conversions.ToShort(lastest[2]) > Conversions.ToShort(myver[2])))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if ((Conversions.ToShort(lastest[3]) > Conversions.ToShort(myver[3])))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                    m_updateMinor = true;
                }
            }
        }

        /// <summary>
        /// Processo di controllo attivazione del prodotto.
        /// </summary>
        private void Check()
        {
            // Rebuilds m_Activated from stored data. The REG_VER record is decoded and split on
            // "@" into version, drive serial, expiration date and duration. It counts only if the
            // REG_HDS marker is present, the serial matches this drive and the stored version
            // passes the comparison with m_version.
            bool activated = false;
            ClassTrial ct = new ClassTrial();
            string actualVersion = m_version;
            string[] da = Strings.Split(actualVersion, ".");
            // The first two parts of the running version are parsed here and passed to the trial
            // lookup at the end.
            short dev_mayor = Conversions.ToShort(da[0]);
            short dev_minor = Conversions.ToShort(da[1]);
            int storedSerial = 0;
            var vl = Strings.Trim(Interaction.GetSetting(KEY_REG_NAME, "REG_VER_ACT", "REG_VER", ""));
            // The decoded text is split on "@", and UBound gives the index of the last field: 0
            // for one field, 1 for two and 3 for four.
            var lv = Strings.Split(Decript(ref vl), "@");
            // A single field holds only a version, so the serial counts as 0.
            if ((Information.UBound(lv, 1) == 0))
            {
                vl = Conversions.ToString(lv[0]);
                storedSerial = 0;
            }
            else if ((Information.UBound(lv, 1) == -1))
            {
                vl = "";
                storedSerial = 0;
            }
            else if ((Information.UBound(lv, 1) == 1))
            {
                vl = Conversions.ToString(lv[0]);
                storedSerial = Conversions.ToInteger(lv[1]);
            }
            else if ((Information.UBound(lv, 1) == 3))
            {
                try
                {
                    // A date that cannot be converted falls back to the current time instead of
                    // failing the check.
                    m_expirationDate_a = Conversions.ToDate(lv[2]);
                }
                catch (Exception ex)
                {
                    m_expirationDate_a = DateTime.Now;
                }

                // Val reads the leading number of the field and rounding makes it whole; the
                // checked cast throws above 32767.
                m_duration = checked((short)(Math.Round(Conversion.Val(lv[3]))));
                vl = Conversions.ToString(lv[0]);
                storedSerial = Conversions.ToInteger(lv[1]);
            }

            var mycr = Interaction.GetSetting(KEY_REG_NAME, "REG_VER_ACT", "REG_HDS", "");
            // An empty or blank REG_HDS value clears vl, which forces the not-activated result.
            // The single | evaluates both sides, and they test the same thing.
            if (Strings.Len(Strings.Trim(mycr)) == 0 | string.Compare(mycr, "", false) == 0)
            {
                vl = "";
            }

            // The record is bound to the drive: a serial that differs from hdSerial clears vl.
            // hdSerial throws when the drive cannot be found, and that exception leaves Check.
            if (hdSerial() != storedSerial)
            {
                vl = "";
            }

            string actual_version = m_version;
            if (Strings.Len(vl) == 0)
            { // no code
                activated = false;
            }
            else
            {
                // Compares the first three parts of the stored and running versions with an
                // else-if chain. For example, stored 3.1.0 against running 3.2.0 fails at the
                // second part because 1 < 2, while equal versions pass.
                var stored_vers = Strings.Split(vl, ".");
                var actual_vers = Strings.Split(actual_version, ".");
                {
                    if (Conversions.ToShort(stored_vers[0]) < Conversions.ToShort(actual_vers[0]))
                    {
                        activated = false;
                    }
                    else if (Conversions.ToShort(stored_vers[1]) < Conversions.ToShort(actual_vers[1]))
                    {
                        activated = false;
                    }
                    else if (Conversions.ToShort(stored_vers[2]) < Conversions.ToShort(actual_vers[2]))
                    {
                        activated = false;
                    }
                    else
                    {
                        activated = true;
                    }

                }
            }
            // The result is stored before the trial lookup, so callers see the activation state
            // even if the lookup fails.
            m_Activated = activated;
            if ((!m_Activated)) // Software non attivato
            {
                try
                {
                    // Only a product that is not activated gets a trial count. Any exception from
                    // ClassTrial sets the count to 0.
                    m_CountDown = ct.CercaGiorniRimasti(m_keyregsoft, m_daytrial, dev_mayor, dev_minor);
                }
                catch (Exception ex)
                {
                    m_CountDown = 0;
                }
            }
        }

        /// <summary>
        /// Metodi/Funzioni per la crittografia del codice in chiaro
        /// </summary>
        /// <remarks></remarks>
        private string Cript(ref string vcode)
        {
            // Encodes each character of vcode through the substitution table below and appends one
            // filler character from GetRandomVoidChar after each position. The same input can
            // therefore give different output on each call, and a character with no case adds only
            // the filler.
            string function_ret = "";
            short i;
            var len_str = (short)(Strings.Len(vcode));
            string mychar;
            string cir = "";
            // Mid is 1-based, so the loop runs from 1 to the length. The short cast limits inputs
            // to 32767 characters.
            for (i = 1; i <= len_str; i++)
            {
                mychar = Strings.Mid(vcode, i, 1);
                switch (mychar)
                {
                    case "-":
                        {
                            cir += "!";
                            break;
                        }

                    case "0":
                        {
                            cir += "@";
                            break;
                        }

                    case "1":
                        {
                            cir += "#";
                            break;
                        }

                    case "2":
                        {
                            cir += "$";
                            break;
                        }

                    case "3":
                        {
                            cir += "%";
                            break;
                        }

                    case "4":
                        {
                            cir += "^";
                            break;
                        }

                    case "5":
                        {
                            cir += "&";
                            break;
                        }

                    case "6":
                        {
                            cir += "]";
                            break;
                        }

                    case "7":
                        {
                            cir += "*";
                            break;
                        }

                    case "8":
                        {
                            cir += "(";
                            break;
                        }

                    case "9":
                        {
                            cir += ")";
                            break;
                        }

                    case "q":
                        {
                            cir += "_";
                            break;
                        }

                    case "w":
                        {
                            cir += "k";
                            break;
                        }

                    case "e":
                        {
                            cir += "J";
                            break;
                        }

                    case "r":
                        {
                            cir += "C";
                            break;
                        }

                    case "t":
                        {
                            cir += "H";
                            break;
                        }

                    case "y":
                        {
                            cir += "G";
                            break;
                        }

                    case "u":
                        {
                            cir += "F";
                            break;
                        }

                    case "i":
                        {
                            cir += "E";
                            break;
                        }

                    case "o":
                        {
                            cir += "D";
                            break;
                        }

                    case "p":
                        {
                            cir += "G";
                            break;
                        }

                    case "a":
                        {
                            cir += "A";
                            break;
                        }

                    case "s":
                        {
                            cir += "Q";
                            break;
                        }

                    case "d":
                        {
                            cir += "W";
                            break;
                        }

                    case "f":
                        {
                            cir += "E";
                            break;
                        }

                    case "g":
                        {
                            cir += "R";
                            break;
                        }

                    case "h":
                        {
                            cir += "T";
                            break;
                        }

                    case "j":
                        {
                            cir += "Y";
                            break;
                        }

                    case "k":
                        {
                            cir += "U";
                            break;
                        }

                    case "l":
                        {
                            cir += "I";
                            break;
                        }

                    case ";":
                        {
                            cir += "O";
                            break;
                        }

                    case "z":
                        {
                            cir += "P";
                            break;
                        }

                    case "x":
                        {
                            cir += "z";
                            break;
                        }

                    case "c":
                        {
                            cir += "x";
                            break;
                        }

                    case "v":
                        {
                            cir += "c";
                            break;
                        }

                    case "b":
                        {
                            cir += "v";
                            break;
                        }

                    case "n":
                        {
                            cir += "b";
                            break;
                        }

                    case "m":
                        {
                            cir += "n";
                            break;
                        }

                    case ",":
                        {
                            cir += "m";
                            break;
                        }

                    case ".":
                        {
                            cir += "<";
                            break;
                        }

                }
                // The filler is added after every input character, whether or not a case matched,
                // so the output is up to twice as long as the input.
                cir = cir + GetRandomVoidChar();
            }
            function_ret = cir;
            return function_ret;
        }

        /// <summary>
        /// Decritta il codice cifrato/Decrypts yhe encrypted code
        /// </summary>
        /// <remarks></remarks>
        private string Decript(ref string vcode)
        {
            // Turns stored text back into plain text character by character through its own table;
            // a character with no case adds nothing. Check uses it on the REG_VER setting before
            // splitting it on "@".
            string function_ret = "";
            short i;
            var len_str = (short)(Strings.Len(vcode));
            string mychar;
            string cir = "";
            // The loop stops at length - 1, so the last character of vcode is never mapped.
            for (i = 1; i <= (len_str - 1); i++)
            {
                mychar = Strings.Mid(vcode, i, 1);
                switch (mychar)
                {
                    case "_":
                        {
                            cir += "Q";
                            break;
                        }

                    case "@":
                        {
                            cir += "W";
                            break;
                        }

                    case "#":
                        {
                            cir += "E";
                            break;
                        }

                    case "$":
                        {
                            cir += "R";
                            break;
                        }

                    case "%":
                        {
                            cir += "T";
                            break;
                        }

                    case "^":
                        {
                            cir += "Y";
                            break;
                        }

                    case "&":
                        {
                            cir += "U";
                            break;
                        }

                    case "]":
                        {
                            cir += "I";
                            break;
                        }

                    case "*":
                        {
                            cir += "O";
                            break;
                        }

                    case "(":
                        {
                            cir += "P";
                            break;
                        }

                    case ")":
                        {
                            cir += "A";
                            break;
                        }

                    case "q":
                        {
                            cir += "S";
                            break;
                        }

                    case "w":
                        {
                            cir += "D";
                            break;
                        }

                    case "e":
                        {
                            cir += "F";
                            break;
                        }

                    case "r":
                        {
                            cir += "G";
                            break;
                        }

                    case "k":
                        {
                            cir += "-";
                            break;
                        }

                    case "J":
                        {
                            cir += "0";
                            break;
                        }

                    case "C":
                        {
                            cir += "1";
                            break;
                        }

                    case "H":
                        {
                            cir += "2";
                            break;
                        }

                    case "G":
                        {
                            cir += "3";
                            break;
                        }

                    case "F":
                        {
                            cir += "4";
                            break;
                        }

                    case "E":
                        {
                            cir += "5";
                            break;
                        }

                    case "D":
                        {
                            cir += "6";
                            break;
                        }

                    case "p":
                        {
                            cir += "7";
                            break;
                        }

                    case "a":
                        {
                            cir += "8";
                            break;
                        }

                    case "s":
                        {
                            cir += "9";
                            break;
                        }

                    case "d":
                        {
                            cir += ",";
                            break;
                        }

                    case "f":
                        {
                            cir += "P";
                            break;
                        }

                    case "g":
                        {
                            cir += "P";
                            break;
                        }

                    case "h":
                        {
                            cir += "P";
                            break;
                        }

                    case "j":
                        {
                            cir += "P";
                            break;
                        }

                    case "l":
                        {
                            cir += "P";
                            break;
                        }

                    case ";":
                        {
                            cir += ".";
                            break;
                        }

                    case "z":
                        {
                            cir += "z";
                            break;
                        }

                    case "x":
                        {
                            cir += "x";
                            break;
                        }

                    case "c":
                        {
                            cir += "c";
                            break;
                        }

                    case "v":
                        {
                            cir += "v";
                            break;
                        }

                    case "b":
                        {
                            cir += "b";
                            break;
                        }

                    case "n":
                        {
                            cir += "n";
                            break;
                        }

                    case "m":
                        {
                            cir += "m";
                            break;
                        }

                    case "<":
                        {
                            cir += ".";
                            break;
                        }

                }
            }
            function_ret = cir;
            return function_ret;
        }

        /// <summary>
        /// Crea un codice a caso 
        /// </summary>
        /// <remarks></remarks>
        private string GetRandomVoidChar()
        {
            string function_ret = "";
            // Rnd returns a value in [0, 1), so 15 * Rnd + 1 lies in [1, 16) and Int makes it a
            // whole number from 1 to 15.
            var variab = (short)(Conversion.Int(15f * VBMath.Rnd() + 1f));
            function_ret = "";
            switch (variab)
            {
                case 1:
                    {
                        function_ret = "o";
                        break;
                    }

                case 2:
                    {
                        function_ret = "l";
                        break;
                    }

                case 3:
                    {
                        function_ret = "m";
                        break;
                    }

                case 4:
                    {
                        function_ret = "c";
                        break;
                    }

                case 5:
                    {
                        function_ret = "r";
                        break;
                    }

                case 6:
                    {
                        function_ret = "o";
                        break;
                    }

                // Cases 7 and 15 return an empty string, so some positions in Cript's output get
                // no filler character.
                case 7:
                    {
                        break;
                    }

                case 8:
                    {
                        function_ret = "_";
                        break;
                    }

                case 9:
                    {
                        function_ret = "q";
                        break;
                    }

                case 10:
                    {
                        function_ret = "w";
                        break;
                    }

                case 11:
                    {
                        function_ret = "f";
                        break;
                    }

                case 12:
                    {
                        function_ret = "g";
                        break;
                    }

                case 13:
                    {
                        function_ret = "t";
                        break;
                    }

                case 14:
                    {
                        function_ret = "y";
                        break;
                    }

                case 15:
                    {
                        break;
                    }

                default:
                    {
                        function_ret = "!";
                        break;
                    }

            }
            return function_ret;
        }

        /// <summary>
        /// Decritta il codice cifrato emergenza/Decrypts yhe encrypted code (Emergency)
        /// </summary>
        /// <remarks></remarks>
        private string DecriptEmergency(ref string vcode)
        {
            // Substitution decoder with its own table. Unlike Decript it loops over every
            // character including the last, and characters without a case are dropped.
            string function_ret = "";
            short i;
            var len_str = (short)(Strings.Len(vcode));
            string mychar;
            string cir = "";
            for (i = 1; i <= len_str; i++)
            {
            mychar = Strings.Mid(vcode, i, 1);
            switch (mychar)
            {
                case "0":
                    {
                        cir += "_";
                        break;
                    }

                case "1":
                    {
                        cir += "@";
                        break;
                    }

                case "2":
                    {
                        cir += "#";
                        break;
                    }

                case "3":
                    {
                        cir += "$";
                        break;
                    }

                case "4":
                    {
                        cir += "%";
                        break;
                    }

                case "5":
                    {
                        cir += "^";
                        break;
                    }

                case "6":
                    {
                        cir += "&";
                        break;
                    }

                case "7":
                    {
                        cir += "]";
                        break;
                    }

                case "8":
                    {
                        cir += "*";
                        break;
                    }

                case "9":
                    {
                        cir += "(";
                        break;
                    }

                case ")":
                    {
                        cir += ")";
                        break;
                    }

                case "w":
                    {
                        cir += "q";
                        break;
                    }

                case "e":
                    {
                        cir += "w";
                        break;
                    }

                case "r":
                    {
                        cir += "e";
                        break;
                    }

                case "t":
                    {
                        cir += "r";
                        break;
                    }

                case "y":
                    {
                        cir += "t";
                        break;
                    }

                case "u":
                    {
                        cir += "y";
                        break;
                    }

                case "i":
                    {
                        cir += "u";
                        break;
                    }

                case "o":
                    {
                        cir += "i";
                        break;
                    }

                case "p":
                    {
                        cir += "o";
                        break;
                    }

                case "s":
                    {
                        cir += "d";
                        break;
                    }

                case "h":
                    {
                        cir += "j";
                        break;
                    }

                case "k":
                    {
                        cir += "l";
                        break;
                    }

                case "l":
                    {
                        cir += "k";
                        break;
                    }

                case "c":
                    {
                        cir += "n";
                        break;
                    }

                case "v":
                    {
                        cir += "<";
                        break;
                    }

                case "b":
                    {
                        cir += ".";
                        break;
                    }

                case "n":
                    {
                        cir += ">";
                        break;
                    }

                case "m":
                    {
                        cir += ".";
                        break;
                    }

            }
            }
            function_ret = cir;
            return function_ret;
        }

        /// <summary>
        /// Eliminazione del codice dal registro
        /// </summary>
        /// <remarks></remarks>
        private void CancellaRegistroVersioneAttuale()
        {
            // The three values are overwritten, not deleted, so later GetSetting calls find text
            // instead of their defaults. The next Check reads the new REG_VER text as its record.
            Interaction.SaveSetting(KEY_REG_NAME, "REG_VER_ACT", "REG_VER", "ThisVersion@True");
            Interaction.SaveSetting(KEY_REG_NAME, "REG_VER_ACT", "REG_CLOCK", Conversions.ToString(0));
            Interaction.SaveSetting(KEY_REG_NAME, "REG_VER_ACT", "REG_HDS", Conversions.ToString(0));
        }

        private string URLEncode(string Str_Renamed)
        {
            // Form-encodes a value. ASCII digits and letters are kept, and every other character
            // becomes "%" plus the hex of its Asc code; for example "a@b" becomes "a%40b" and a
            // space becomes "%20".
            string function_ret = "";
            var lexx = (short)(Strings.Len(Str_Renamed));
            short i;
            int c;
            string nf = "";
            for (i = 1; i <= lexx; i++)
            {
                c = Strings.Asc(Strings.Mid(Str_Renamed, i, 1));
                // The three range tests are joined with a non-short-circuit &, and a character
                // counts as special only when it is outside all of 0-9, A-Z and a-z.
                if ((c < 48 || c > 57) & (c < 65 || c > 90) & (c < 97 || c > 122))
                {
                    nf = nf + "%" + Conversion.Hex(c);
                }
                else
                {
                    nf += Conversions.ToString(Strings.Chr(c));
                }
            }
            function_ret = nf;
            return function_ret;
        }

        public string UrlDecode(string Str_Renamed)
        {
            // Decodes escapes written as "+" followed by two hex digits. For example, "+41"
            // becomes "&H41", which IsNumeric accepts and Chr turns into "A". A "+" whose two
            // following characters are not hex is dropped together with them.
            string function_ret = "";
            var lexx = (short)(Strings.Len(Str_Renamed));
            short i;
            string cc;
            string fnd;
            string nff = "";
            for (i = 1; i <= lexx; i++)
            {
                cc = Strings.Mid(Str_Renamed, i, 1);
                if ((string.Compare(cc, "+", false) == 0))
                {
                    fnd = "&H" + Strings.Mid(Str_Renamed, i + 1, 2);
                    if (Information.IsNumeric(fnd))
                    {
                        cc = Conversions.ToString(Strings.Chr((int)(Conversion.Int(Conversions.ToDouble(fnd)))));
                    }
                    else
                    {
                        cc = "";
                    }
                    // Skips the two hex digits just consumed; the for loop adds one more to move
                    // past them.
                    i += 2;
                }
                nff += cc;
            }
            function_ret = nff;
            return function_ret;
        }

        /// <summary>
        /// Normalizza i fine riga della stringa.
        /// </summary>
        /// <remarks></remarks>
        private string FormatLineEndings(string Str_Renamed)
        {
            // Turns a bare "\n" into "\r\n" and leaves an existing "\r\n" pair as it is. pc holds
            // the previous output piece, and cc holds the "\n" expected after a "\r".
            string function_ret = "";
            string pc = "";
            string cc = "";
            string ac = "";
            string ff = "";
            int i;
            for (i = 1; i <= Strings.Len(Str_Renamed); i++)
            {
                pc = ac;
                ac = Strings.Mid(Str_Renamed, i, 1);
                // VB CompareString treats null like an empty string, so this branch runs only
                // while cc holds a pending "\n" and the current character is something else.
                if ((Operators.CompareString(cc, null, false) != 0) && (string.Compare(ac, cc, false) != 0))
                {
                    ac += cc;
                    cc = "";
                }
                else if ((string.Compare(ac, "\n", false) == 0))
                {
                    // For example, in "a\nb" the "\n" follows "a", so it is written as "\r\n"; in
                    // "\r\n" the previous character is "\r" and the "\n" is kept alone.
                    if ((string.Compare(pc, "\r", false) != 0))
                    {
                        ac = "\r\n";
                    }
                    cc = "";
                }
                else if ((string.Compare(ac, "\r", false) == 0))
                {
                    cc = "\n";
                }
                ff += ac;
            }
            function_ret = ff;
            return function_ret;
        }

        /// <summary>
        /// Funzione utilizzata per sovrascrivere il messaggio in Nag principale
        /// </summary>
        public void MsgBoxOver(ref string Prompt, ref MsgBoxStyle Btn, ref string Title)
        {
            // Shows the text in the activation form's log label instead of a message box; Btn and
            // Title are accepted but not used.
            _FRM_ACTIVATION.LmblLogActivation.Text = Prompt;
        }

    #region "Funzione per decodificare Json"

        /// <summary>
        /// Funzioni rilasciate per formattare gli errori.
        /// </summary>
        /// <remarks></remarks>
        private string GetParserErrors()
        {
            // Returns the text gathered in psErrors by the parse helpers during the last parse
            // run.
            return psErrors;
        }

        /// <summary>
        /// Returns an empty string and does not change psErrors; parse empties psErrors itself at
        /// the start of each run.
        /// </summary>
        private string ClearParserErrors()
        {
            return "";
        }

        /// <summary>
        /// Funzioni utilizzate per effettuare il parsing JSon 
        /// </summary>
        /// <remarks></remarks>
        private object parse(ref string Str_Renamed)
        {
            {
                // Parses a JSON document whose root must be an object or an array. The position is
                // a 1-based index matching Mid, and it is passed by ref through every helper so
                // each one continues where the previous stopped.
                object function_ret = default;
                var index = 1;
                psErrors = "";
                Information.Err().Clear();
                try
                {
                    skipChar(ref Str_Renamed, ref index);
                    string v_ch = Strings.Mid(Str_Renamed, index, 1);
                    if ((string.Compare(v_ch, "{", false) == 0))
                    {
                        return parseObject(ref Str_Renamed, ref index);
                    }
                    else if ((string.Compare(v_ch, "[", false) == 0))
                    {
                        return ParseArray(ref Str_Renamed, ref index);
                    }
                    else
                    {
                        // Any other first character, including an empty string, records an error
                        // and returns null.
                        psErrors = "error in core parser";
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions thrown by the helpers are swallowed and the method returns null,
                    // which callers that cast the result must allow for.
                    Information.Err().Clear();
                }

                return function_ret;
            }
        }

        /// <summary>
        /// Inizializzazione del valore JSON 
        /// </summary>
        /// <remarks></remarks>
        private object parseValue(ref string Str_Renamed, ref int index)
        {
            // Chooses the parser from the first significant character: a brace, a bracket, either
            // quote, t or f, and n each have their own helper. Anything else goes to parseNumber,
            // so "12.5," gives the decimal 12.5.
            skipChar(ref Str_Renamed, ref index);
            object function_ret;
            string nc = Strings.Mid(Str_Renamed, index, 1);
            switch (nc)
            {
                case "{":
                    {
                        function_ret = parseObject(ref Str_Renamed, ref index);
                        break;
                    }

                case "[":
                    {
                        function_ret = ParseArray(ref Str_Renamed, ref index);
                        break;
                    }

                case "\"":
                case "'":
                    {
                        function_ret = parseString(ref Str_Renamed, ref index);
                        break;
                    }

                case "t":
                case "f":
                    {
                        function_ret = parseBoolean(ref Str_Renamed, ref index);
                        break;
                    }

                case "n":
                    {
                        function_ret = parseNull(ref Str_Renamed, ref index);
                        break;
                    }

                default:
                    {
                        function_ret = parseNumber(ref Str_Renamed, ref index);
                        break;
                    }

            }
            return function_ret;
        }

        /// <summary>
        /// Analisi del valore stringa.
        /// </summary>
        /// <remarks></remarks>
        private string parseString(ref string Str_Renamed, ref int index)
        {
            // Reads a quoted string. The opening character, either " or ', is kept in ch and only
            // that character ends the string, so a single quote inside a double-quoted string is
            // plain text.
            string s = "";
            var str = new StringBuilder();
            skipChar(ref Str_Renamed, ref index);
            string ch = Strings.Mid(Str_Renamed, index, 1);
            // Moves past the opening quote before collecting characters.
            index += 1;
            while ((index > 0 && index <= Strings.Len(Str_Renamed)))
            {
                string c = Strings.Mid(Str_Renamed, index, 1);
                {
                    string v_c = c;
                    switch (v_c)
                    {
                        // A backslash starts an escape; index moves to the character after it, and
                        // that character chooses the output.
                        case @"\":
                            {
                                index += 1;
                                c = Strings.Mid(Str_Renamed, index, 1);
                                {
                                    string v_c1 = c;
                                    switch (v_c1)
                                    {
                                        case "\"":
                                        case "'":
                                        // An escaped quote, apostrophe, backslash or slash adds
                                        // that character itself.
                                        case "\\":
                                        case "/":
                                            {
                                                str.Append(c);
                                                index += 1;
                                                break;
                                            }

                                        case "b":
                                            {
                                                str.Append(Strings.ChrW(8));
                                                index += 1;
                                                break;
                                            }

                                        case "t":
                                            {
                                                str.Append(Strings.ChrW(9));
                                                index += 1;
                                                break;
                                            }

                                        case "n":
                                            {
                                                str.Append(Strings.ChrW(10));
                                                index += 1;
                                                break;
                                            }

                                        case "f":
                                            {
                                                str.Append(Strings.ChrW(12));
                                                index += 1;
                                                break;
                                            }

                                        case "r":
                                            {
                                                str.Append(Strings.ChrW(13));
                                                index += 1;
                                                break;
                                            }

                                        case "u":
                                            {
                                                index += 1;
                                                var unicode = Strings.Mid(Str_Renamed, index, 4);
                                                str.Append(Strings.ChrW((int)(Math.Round(Conversion.Val("&h" + unicode)))));
                                                index += 4;
                                                break;
                                            }
                                        // An unknown escape leaves index on the character after
                                        // the backslash, so the next pass adds it as ordinary
                                        // text; for example "\x" becomes "x".
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                }

                                break;
                            }

                        default:
                            {
                                // The matching closing quote ends the string, and index moves past
                                // it before returning.
                                if ((string.Compare(c, ch, false) == 0))
                                {
                                    index += 1;
                                    s = str.ToString();
                                    str = null;
                                    return s;
                                }
                                str.Append(c);
                                index += 1;
                                break;
                            }

                    }
                }
            }

            // Reached when the input ends before a closing quote; the characters collected so far
            // are returned.
            s = str.ToString();
            str = null;
            return s;
        }

        /// <summary>
        /// Analisi del valore numerico.
        /// </summary>
        /// <remarks></remarks>
        private object parseNumber(ref string Str_Renamed, ref int index)
        {
            object function_ret;
            // Collects digits, dots and minus signs. Exponent characters such as e are not part of
            // this set, so they end the number.
            string CONSTANT_NUMBERS = "0123456789.-";
            string str = "";
            function_ret = 0;
            skipChar(ref Str_Renamed, ref index);
            while ((index > 0 && index <= Strings.Len(Str_Renamed)))
            {
                string c = Strings.Mid(Str_Renamed, index, 1);
                if ((Strings.InStr(CONSTANT_NUMBERS, c, CompareMethod.Binary) != 0))
                {
                    str += c;
                    index += 1;
                }
                else
                {
                    // Conversion happens only when a non-number character follows the number. A
                    // number that runs to the end of the input returns the starting value 0, and
                    // text such as a lone "-" makes ToDecimal throw.
                    function_ret = Conversions.ToDecimal(str);
                    break;
                }
            }

            return function_ret;
        }

        /// <summary>
        /// Analisi del valore booeano.
        /// </summary>
        /// <remarks></remarks>
        private bool parseBoolean(ref string Str_Renamed, ref int index)
        {
            skipChar(ref Str_Renamed, ref index);
            bool function_ret = default;
            // Matches exactly "true" or "false" in lower case and moves past it. On any other text
            // it returns false, leaves index where it was and appends an error to psErrors.
            if ((string.Compare(Strings.Mid(Str_Renamed, index, 4), "true", false) == 0))
            {
                function_ret = true;
                index += 4;
            }
            else if ((string.Compare(Strings.Mid(Str_Renamed, index, 5), "false", false) == 0))
            {
                function_ret = false;
                index += 5;
            }
            else
            {
                psErrors = psErrors + "error parsing boolean value at " + Conversions.ToString(index) + ": " + Strings.Mid(Str_Renamed, index) + Constants.vbCrLf;
            }
            return function_ret;
        }

        /// <summary>
        /// Analisi del valore nullo.
        /// </summary>
        /// <remarks></remarks>
        private object parseNull(ref string Str_Renamed, ref int index)
        {
            object function_ret = "";
            skipChar(ref Str_Renamed, ref index);
            if ((string.Compare(Strings.Mid(Str_Renamed, index, 4), "null", false) == 0))
            {
                // JSON null becomes DBNull.Value, which CheckUpdateParse tests with IsDBNull. A
                // failed match returns an empty string and records an error instead.
                function_ret = Convert.DBNull;
                index += 4;
            }
            else
            {
                psErrors = psErrors + "error parsing null value at " + Conversions.ToString(index) + ": " + Strings.Mid(Str_Renamed, index) + Constants.vbCrLf;
            }
            return function_ret;
        }

        /// <summary>
        /// Analisi del chiave.
        /// </summary>
        /// <remarks></remarks>
        private string parseKey(ref string Str_Renamed, ref int index)
        {
            // Reads an object key up to its colon. A ' toggles inQuote and a " toggles
            // inSingleQuote, so a colon inside either kind of quote stays part of the key; outside
            // quotes, whitespace characters are dropped.
            skipChar(ref Str_Renamed, ref index);
            string parsedKeyval = "";
            bool inQuote = default, inSingleQuote = default;
            while ((index > 0 && index <= Strings.Len(Str_Renamed)))
            {
                string ch = Strings.Mid(Str_Renamed, index, 1);
                if ((string.Compare(ch, "\'", false) == 0))
                {
                    inQuote = !inQuote;
                    index += 1;
                    // After a closing quote only whitespace may come before the colon. Anything
                    // else records "invalid key" and returns the key gathered so far, without
                    // moving past that character.
                    if ((!inQuote))
                    {
                        skipChar(ref Str_Renamed, ref index);
                        if ((string.Compare(Strings.Mid(Str_Renamed, index, 1), ":", false) != 0))
                        {
                            psErrors = psErrors + "invalid key at " + Conversions.ToString(index) + ": \'" + parsedKeyval + "\'" + Constants.vbCrLf;
                            return parsedKeyval;
                        }
                    }
                }
                else if ((string.Compare(ch, "\"", false) == 0))
                {
                    inSingleQuote = !inSingleQuote;
                    index += 1;
                    if ((!inSingleQuote))
                    {
                        skipChar(ref Str_Renamed, ref index);
                        if ((string.Compare(Strings.Mid(Str_Renamed, index, 1), ":", false) != 0))
                        {
                            psErrors = psErrors + "invalid key at " + Conversions.ToString(index) + ": \'" + parsedKeyval + "\'" + Constants.vbCrLf;
                            return parsedKeyval;
                        }
                    }
                }
                else if ((string.Compare(ch, ":", false) == 0))
                {
                    // The colon is consumed in both cases; outside quotes it ends the key. For
                    // example, "result" : 1 returns result with index just after the colon.
                    index += 1;
                    if ((!inQuote && !inSingleQuote))
                    {
                        return parsedKeyval;
                    }
                    parsedKeyval += ch;
                }
                else
                {
                    if ((!(Strings.InStr(CONSTANT_WHITESPACE, ch, CompareMethod.Binary) != 0)))
                    {
                        parsedKeyval += ch;
                    }
                    index += 1;
                }
            }

            return parsedKeyval;
        }

        /// <summary>
        /// Salta il carattere del valore. 
        /// </summary>
        /// <remarks></remarks>
        private void skipChar(ref string Str_Renamed, ref int index)
        {
            bool bEscapeSearch = default;
            bool bWasEscape = default, bWasSlash = default;
            while ((index > 0 && index <= Strings.Len(Str_Renamed)))
            {
                string ch = Strings.Mid(Str_Renamed, index, 1);
                switch (ch)
                {
                    case "\n":
                    case "\r":
                        {
                            if (!bEscapeSearch)
                            {
                                bWasSlash = false;
                                bWasEscape = false;
                            }
                            break;
                        }

                    case " ":
                    case "\t":
                    case "\u000C":
                        {
                            break;
                        }

                    case "/":
                        {
                            if (!bEscapeSearch)
                            {
                                // A second consecutive slash sets bWasEscape, so every following
                                // character is skipped until the next line break.
                                if (bWasSlash)
                                {
                                    bWasSlash = false;
                                    bWasEscape = true;
                                }
                                else
                                {
                                    bWasSlash = true;
                                    bWasEscape = false;
                                    bEscapeSearch = false;
                                }
                            }
                            else if (bWasSlash)
                            {
                                bEscapeSearch = false;
                                bWasSlash = false;
                                bWasEscape = false;
                            }

                            break;
                        }

                    case "*":
                        {
                            // A * after a slash opens a block comment; a * in other positions sets
                            // bWasSlash so that a following slash can close the comment.
                            if (bWasSlash)
                            {
                                bWasSlash = false;
                                bWasEscape = true;
                                bEscapeSearch = true;
                            }
                            else
                            {
                                bWasSlash = true;
                            }

                            break;
                        }

                    default:
                        {
                            // The first other character outside a comment ends the skip, leaving
                            // index pointing at it.
                            if (!bWasEscape)
                            {
                                return;
                            }

                            break;
                        }

                }

                index += 1;
            }
        }

    #endregion

    #region "Funzione per la conversione in stringa Json"

        /// <summary>
        /// Funzione di estrazione di una stringa in formato JSon 
        /// </summary>
        /// <remarks></remarks>
        private string toString_Renamed(ref object obj)
        {
            // Writes a value as JSON text, choosing the form from its VB variant type: strings go
            // through Encode, arrays through multiArray and collections item by item.
            var str = new StringBuilder();
            string function_ret = "";
            string v_key;
            var isNotFirst = true;
            string _out;
            switch (Information.VarType(obj))
            {
                case VariantType.Null:
                    {
                        // A null variant is written as the word undefined.
                        str.Append("undefined");
                        break;
                    }

                case VariantType.Date:
                    {
                        // Dates are written in quotes using their ToString text in the current
                        // culture.
                        str.Append("\"" + Conversions.ToString(obj) + "\"");
                        break;
                    }

                case VariantType.String:
                    {
                        str.Append("\"" + Encode(ref obj) + "\"");
                        break;
                    }

                case VariantType.Object:
                    {
                        if ((string.Compare(Information.TypeName(obj), "Collection", false) == 0))
                        {
                            str.Append("[");
                            string arr_names = Conversions.ToString(NewLateBinding.LateGet(obj, null, "Keys", new object[] { }, null, null, null));
                            for (var i = 0; i <= Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(obj, null, "Count", new object[] { }, null, null, null), 1)); i++)
                            {
                                if (isNotFirst)
                                {
                                    isNotFirst = false;
                                }
                                else
                                {
                                    str.Append(", ");
                                }
                                v_key = Conversions.ToString(arr_names[i]);
                                object item = NewLateBinding.LateGet(obj, null, "Item", new object[] { v_key }, null, null, null);
                                str.Append("\"" + v_key + "\": " + toString_Renamed(ref item));
                            }
                            str.Append("]");
                        }
                        else if ((string.Compare(Information.TypeName(obj), "Object", false) == 0))
                        {
                            str.Append("{");
                            foreach (object v_key1 in (IEnumerable)obj)
                            {
                                if (isNotFirst)
                                {
                                    isNotFirst = false;
                                }
                                else
                                {
                                    str.Append(", ");
                                }
                                object itemValue = Conversions.ToString(v_key1);
                                str.Append(toString_Renamed(ref itemValue));
                            }
                            str.Append("}");
                        }
                        break;
                    }

                case VariantType.Boolean:
                    {
                        // Booleans are written as the lower-case literals true and false.
                        _out = Conversions.ToBoolean(obj) ? "true" : "false";
                        str.Append(_out);
                        break;
                    }

                case VariantType.Array:
                case (VariantType.Array | VariantType.Object):
                    {
                        object arrDepth = 1;
                        object arrIndex = "";
                        object arrRef = "";
                        str.Append(multiArray(ref obj, ref arrDepth, ref arrIndex, ref arrRef));
                        break;
                    }

                default:
                    {
                        // Numbers and other values use their ToString text with every comma
                        // changed to a dot, so a culture that writes 3,5 produces 3.5.
                        str.Append(Strings.Replace(Conversions.ToString(obj), ",", ".", 1, -1, CompareMethod.Binary));
                        break;
                    }

            }
            function_ret = str.ToString();
            str = null;
            return function_ret;
        }

        /// <summary>
        /// Funzione di codifica della stringa in formato JSON.
        /// </summary>
        /// <remarks></remarks>
        private string Encode(ref object Str_Renamed)
        {
            // Escapes a string for JSON. Each character is first looked up in ANNOYING_CHARS; a
            // match emits a backslash followed by the character at the same position in
            // REPLACEMENTS, and the search loop stops.
            string function_ret;
            var literal = new StringBuilder();
            string ch;
            int i;
            bool bAnnoying;
            int[] ANNOYING_CHARS = new[] { 34, 92, 47, 8, 12, 10, 13, 9 };
            int[] REPLACEMENTS = new[] { 34, 92, 47, 98, 102, 110, 114, 116 };
            object obj;
            for (i = 1; i <= Strings.Len(Str_Renamed); i++)
            {
                bAnnoying = true;
                ch = Strings.Mid(Conversions.ToString(Str_Renamed), i, 1);
                int a = 0;
                do
                {
                    if ((string.Compare(ch, Conversions.ToString(Strings.Chr(ANNOYING_CHARS[a])), false) == 0))
                    {
                        literal.Append("\\" + Conversions.ToString(Strings.Chr(REPLACEMENTS[a])));
                        bAnnoying = false;
                        break;
                    }
                    a++;
                }
                while (a <= 7);
                if (bAnnoying)
                {
                    obj = Strings.AscW(ch);
                    // Characters with codes 32 to 126 are copied unchanged.
                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectGreater(obj, (object)31, false), Operators.CompareObjectLess(obj, (object)127, false))))
                    {
                        literal.Append(ch);
                    }
                    else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(obj, (object)-1, false), Operators.CompareObjectLess(obj, (object)65535, false))))
                    {
                        // escape
                        literal.Append("\\u" + new string('0', 4 - Strings.Len(Conversion.Hex(obj))) + Conversion.Hex(obj));
                    }
                }
            }

            function_ret = literal.ToString();
            literal = null;
            return function_ret;
        }

        /// <summary>
        /// Funzione di estrazione di una stringa in formato Unicode da stringa  
        /// </summary>
        /// <remarks></remarks>
        private string StringToJSON(ref string st)
        {
            // Builds an rpcResponse object from text whose records are separated by "/-/" and
            // whose fields alternate key and value around ":". For example, "a:1/-/b:2" gives {
            // "rpcResponse":[{"a":"1"}, {"b":"2"}],"rpcID":2}.
            System.Text.StringBuilder function_sb = new System.Text.StringBuilder();
            string stringToJSON;
            string curtext = "";
            int index = 0;
            if ((Operators.CompareString(st, "", false) == 0))
            {
                // An empty input gives "{}" without the rpcResponse wrapper.
                stringToJSON = "{}";
            }
            else
            {
                var sitems = Strings.Split(st, "/-/", -1);
                for (index = Information.LBound(sitems); index <= Information.UBound(sitems); index = checked(index + 1))
                {
                    string[] pairs = Strings.Split(sitems[index], ":");
                    curtext = "";
                    // The step of 2 pairs each key with the next element. A record with an odd
                    // number of parts makes pairs[i + 1] throw IndexOutOfRangeException.
                    for (int i = Information.LBound(pairs); i <= Information.UBound(pairs); i = checked(i + 2))
                    {
                        curtext = curtext + Interaction.IIf(!(string.Compare(curtext, "", false) == 0), ",", "") + "\"" + pairs[i] + "\"" + ":" + "\"" + toUnicode(ref pairs[i + 1]) + "\"";
                    }
                    function_sb = function_sb.Append(Interaction.IIf(!(string.Compare(Strings.Trim(function_sb.ToString()), "", false) == 0), ", ", "") + "{" + curtext + "}");
                }
                // After the loop, index is one past the last record, so rpcID equals the number of
                // records.
                stringToJSON = "{ \"rpcResponse\":" + "[" + function_sb.ToString() + "]" + ",\"rpcID\":" + Conversions.ToString(index) + "}";
            }
            return stringToJSON;
        }

        /// <summary>
        /// Funzione di codifica da stringa in formato Unicode   
        /// </summary>
        /// <remarks></remarks>
        private string toUnicode(ref string Str_Renamed)
        {
            string functionReturnValue;
            System.Text.StringBuilder literal = new System.Text.StringBuilder();
            int i;
            short iChrCode;
            int max = Strings.Len(Str_Renamed);
            for (i = 1; i <= max; i++)
            {
                iChrCode = (short)(Strings.Asc(Strings.Mid(Str_Renamed, i, 1)));
                {
                    short v_iChrCode = iChrCode;
                    switch (v_iChrCode)
                    {
                        case 8:
                            {
                                literal.Append("\\b");
                                break;
                            }

                        case 9:
                            {
                                literal.Append("\\t");
                                break;
                            }

                        case 10:
                            {
                                literal.Append("\\n");
                                break;
                            }

                        case 12:
                            {
                                literal.Append("\\f");
                                break;
                            }

                        case 13:
                            {
                                literal.Append("\\r");
                                break;
                            }

                        case 34:
                            {
                                literal.Append("\\" + Conversions.ToString(Strings.Chr(34)));
                                break;
                            }

                        case 39:
                            {
                                literal.Append("\\" + Conversions.ToString(Strings.Chr(39)));
                                break;
                            }

                        case 92:
                            {
                                literal.Append("\\\\");
                                break;
                            }

                        case 123:
                        case 125:
                            {
                                literal.Append("\\u" + Strings.Right("0000" + Conversion.Hex(iChrCode), 4));
                                break;
                            }
                        default:
                            {
                                if ((iChrCode < 32 || iChrCode > 127))
                                {
                                    literal.Append("\\u" + Strings.Right("0000" + Conversion.Hex(iChrCode), 4));
                                }
                                else
                                {
                                    literal.Append(Strings.Chr((int)iChrCode));
                                }
                                break;
                            }
                    }
                }
            }
            functionReturnValue = literal.ToString();
            return functionReturnValue;
        }

        /// <summary>
        /// Inizializzazione della classe
        /// </summary>
        /// <remarks></remarks>
        private void Class_Initialize_Renamed()
        {
            // Set private variable and public properties to their default values
            psErrors = "";
        }

        /// <summary>
        /// The constructor runs Class_Initialize_Renamed, which empties psErrors.
        /// </summary>
        public Class_WPActivation()
        {
            Class_Initialize_Renamed();
        }

        private void Class_Terminate_Renamed()
        {

        }

    #endregion

    #region "Routines per il salvataggio dei dati on-premise"

        /// <summary>
        /// Funzione per il salvataggio del setting 
        /// </summary>
        /// <remarks></remarks>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public void SaveSettingF(ref string strFileName, ref string code)
        {
            // Appends "--" and the drive serial to the code and takes the bytes in the system
            // default ANSI encoding. For example, a code "ABC" on a drive with serial 1234 becomes
            // "ABC--1234".
            byte[] byteData = Encoding.Default.GetBytes(Strings.Trim(code + "--" + Conversions.ToString(hdSerial())));
            // File number 1 is fixed, so opening fails if another part of the program already has
            // file 1 open. OpenMode.Output creates or overwrites the file.
            FileSystem.FileOpen(1, strFileName, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            {
                var t_u2 = (short)(Information.UBound(byteData, 1));
                var t_i0 = 0;
                do
                {
                    // Each byte is written on its own line as a number, the form that GetSettingF
                    // reads back one line per byte.
                    FileSystem.WriteLine(1, byteData[t_i0]);
                    t_i0++;
                }
                while (t_i0 <= t_u2);
            }
            FileSystem.FileClose(1);
        }

        /// <summary>
        /// Routine di salvataggio registro
        /// </summary>
        /// <remarks></remarks>
        public void SalvaRegistroVersioneAttuale()
        {
            // Builds the record that Check reads: version, drive serial, expiration date with
            // slashes removed and duration joined with "@", then encoded with Cript and stored as
            // REG_VER.
            string hex;
            string RandStr = Conversions.ToString(hdSerial());
            string FData = m_expirationDate_a.ToString("dd/MM/yyyy HH:mm:ss").Replace("/", "");
            string strsim = m_version + "@" + RandStr + "@" + FData + "@" + Conversions.ToString((int)m_duration);
            hex = Cript(ref strsim);
            Interaction.SaveSetting(KEY_REG_NAME, "REG_VER_ACT", "REG_VER", hex);
            // REG_CLOCK receives the save time as text in the current culture.
            Interaction.SaveSetting(KEY_REG_NAME, "REG_VER_ACT", "REG_CLOCK", Conversions.ToString(DateAndTime.Now));
            var CurDate = DateAndTime.Now;
            var FirstDate = Conversions.ToDate(Interaction.GetSetting(My.MyProject.Application.Info.AssemblyName, "REG_VER_INFO", "DATA1", "01/01/2001"));
            var SecondDate = Conversions.ToDate(Interaction.GetSetting(My.MyProject.Application.Info.AssemblyName, "REG_VER_INFO", "DATA2", "01/01/2001"));
            // When DATA1 in the REG_VER_INFO section under the assembly name still equals its
            // default, the current time is written as DATA1 and DATA2 in the REG_VER_ACT section
            // under KEY_REG_NAME.
            if ((DateTime.Compare(FirstDate, Conversions.ToDate("01/01/2001")) == 0))
            {
                Interaction.SaveSetting(KEY_REG_NAME, "REG_VER_ACT", "DATA1", Conversions.ToString(CurDate));
                Interaction.SaveSetting(KEY_REG_NAME, "REG_VER_ACT", "DATA2", Conversions.ToString(CurDate));
            }
        }


        /// <summary>
        /// NoOptimization and NoInlining keep this method as its own call in the compiled program,
        /// as with SaveSettingF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public string GetSettingF(ref int HDS)
        {
            Information.Err().Clear();
            try
            {
                // Format
                // CODICE DECRITTATO - CODICE CRITTATO
                // CODICE DECRITTATO 
                var x = m_pathExe + @"\Bypass";
                short b;
                var bS = new byte[1];
                // b starts at -1 so the first line read fills index 0; CopyArray grows the array
                // by one element for each line and keeps the earlier bytes.
                b = -1;
                if ((ModulePub.FileExists(ref x) != 0))
                {
                    FileSystem.FileOpen(1, x, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                    while (!FileSystem.EOF(1))
                    {
                        object xyz = FileSystem.LineInput(1);
                        b = (short)(b + 1);
                        bS = (byte[])(Utils.CopyArray(bS, new byte[b + 1]));
                        // Each line must hold a number from 0 to 255. Anything else makes ToByte
                        // throw, which the catch below handles by closing file 1 and returning "".
                        bS[b] = Conversions.ToByte(xyz);
                    }
                    FileSystem.FileClose(1);
                    // The bytes are decoded as UTF-16 and split on "--", and the part after the
                    // first "--" is returned. Content without "--" throws
                    // IndexOutOfRangeException, which the catch also turns into "".
                    return Strings.Split(Encoding.Unicode.GetString(bS), "--")[1];
                }
                else
                {
                    // A missing file returns an empty string; the HDS argument is not read on any
                    // path.
                    return "";
                }
            }
            catch (Exception ex)
            {
                FileSystem.FileClose(1);
            }
            return "";
        }


        /// <summary>
        /// Routine per la ricerca del HDserial
        /// </summary>
        /// <remarks></remarks>
        public int hdSerial()
        {
            int function_ret = default;
            object fso, s;
            int fmControl;
            // Uses the drive letter of the program's start-up folder, for example "C:" when the
            // program runs from a folder on drive C.
            string driveName = Strings.Left(WinForms.Application.StartupPath, 1) + ":";
            // Scripting.FileSystemObject is a COM object reached through late binding, so the
            // calls below are resolved by name at run time.
            fso = Interaction.CreateObject("Scripting.FileSystemObject", "");

            s = NewLateBinding.LateGet(fso, null, "GetDrive", new object[] { driveName }, null, null, null);

            if (Conversions.ToBoolean(NewLateBinding.LateGet(fso, null, "DriveExists", new object[] { driveName }, null, null, null)))
            {
                fmControl = Conversions.ToInteger(NewLateBinding.LateGet(s, null, "SerialNumber", new object[] { }, null, null, null));
            }
            else
            {
                // A drive that does not exist throws. Check calls this method without a catch, so
                // the exception reaches Check's caller.
                throw new Exception("Unidantified partition serial #");
            }

            fso = null;
            // The serial can be negative when read as a signed int, so its absolute value is
            // returned; for example -5 gives 5. Math.Abs throws OverflowException for
            // int.MinValue.
            function_ret = Math.Abs(fmControl);
            return function_ret;
        }

        /// <summary>
        /// Routine per la ricerca del VolumeSerialnumber 
        /// </summary>
        /// <remarks></remarks>
        public object GetVolumeInformation(object strPATH)
        {
            var strDriver = Conversions.ToString(strPATH);
            // Queries WMI for the logical disk whose DeviceID is the given letter followed by a
            // colon, so strPATH must be a bare letter such as "C".
            ManagementObject disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + strDriver + @":""");
            disk.Get();
            var res = ((ManagementBaseObject)(disk))["VolumeSerialNumber"].ToString();
            // VolumeSerialNumber is hex text. Base-16 ToInt32 reads values above 7FFFFFFF as
            // negative, hence the Abs; for example "0000001A" gives 26.
            int intHDdd = Convert.ToInt32(res, 16);
            return Math.Abs(intHDdd);
        }

        /// <summary>
        /// Versione Trial
        /// </summary>
        /// <remarks></remarks>
        public void VersioneTrial(bool upd = false)
        {
            // Recomputes the trial days left from the first two parts of m_version and marks the
            // product as a trial. With upd true it also calls TrUpdDT with the trial key and day
            // count, then shows a message box that blocks until the user closes it.
            ClassTrial ct = new ClassTrial();
            string actualVersion = m_version;
            object temp_WriteVar5 = Strings.Split(actualVersion, ".");
            // The version must have at least two numeric parts, or the late-bound index or ToShort
            // throws.
            short da0 = Conversions.ToShort(NewLateBinding.LateIndexGet(temp_WriteVar5, new object[] { 0 }, null));
            short da1 = Conversions.ToShort(NewLateBinding.LateIndexGet(temp_WriteVar5, new object[] { 1 }, null));
            m_CountDown = ct.CercaGiorniRimasti(m_keyregsoft, m_daytrial, da0, da1);
            m_trial = true;
            if (upd)
            {
                ct.TrUpdDT(m_keyregsoft, KeyRegSoft_DTR);
                Interaction.MsgBox("Re-Install to reset Trial days", MsgBoxStyle.ApplicationModal, null);
            }
        }

    #endregion
    }
}
