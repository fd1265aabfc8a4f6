/*
 * Keeps the licence state of one product and talks to its licence and update servers. Initialize
 * must run first. It sets the registry key name, the server addresses and the texts, reads back
 * the stored e-mail, code, name and proxy, and creates the activation window that MsgBoxOver
 * writes to. ActivationAssembly, DeActivate and CheckUpdates post form data through
 * SendPOSTRequest and read the JSON reply with the small parser further down (parse, parseObject,
 * parseValue and their helpers). They then store or clear an encoded record under the VERSION
 * value. Check decodes that record, compares it with the current drive serial and with m_version,
 * and sets m_Activated. When that fails, it asks ClassTrial for the remaining trial days.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using static Microsoft.VisualBasic.VBMath;
using System;
using System.Collections;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RenbeRel
{
    /// <summary>
    /// Holds all licence state in instance fields. Most public members only read fields that
    /// Initialize, Check, ActivationAssembly, DeActivate or CheckUpdates fill, so their values
    /// depend on which of those ran last. Every registry access goes through
    /// Interaction.GetSetting/SaveSetting under the application name in KEY_REG_NAME and the
    /// section in KEY_REG_SECTON.
    /// </summary>
    public class Class_WPActivation
    {
        private const int INVALID_JSON = 1;
        private const int INVALID_OBJECT = 2;
        private const int INVALID_ARRAY = 3;
        private const int INVALID_BOOLEAN = 4;
        private const int INVALID_NULL = 5;
        private const int INVALID_KEY = 6;
        private const int INVALID_RPC_CALL = 7;

        /// <summary>
        /// Base address of the licence server as given to Initialize. IsWebConnectedPing opens it
        /// directly, and the activation and deactivation addresses are built by appending a path to
        /// it.
        /// </summary>
        private string mURL;
        private string mURL_Deactivation;
        private string mURL_Activation;
        private string mURL_Updates;
        /// <summary>
        /// Folder in which GetSettingF looks for its data file. Nothing in this class sets it, so a
        /// caller must assign pathExe before GetSettingF is used.
        /// </summary>
        private string m_pathExe;
        private string m_Language;
        private string m_texttrial;

        /// <summary>
        /// Product number sent as product_sku on activation and on unauthenticated update checks,
        /// and stored under PRODUCTID.
        /// </summary>
        private int m_productID;

        /// <summary>
        /// Dotted version text, expected as M.m.r.s. Check, CheckUpdateUserCor and VersioneTrial
        /// split it on '.' and convert the first two parts to short, so it needs at least two
        /// numeric parts. CheckUpdateCore may read all four.
        /// </summary>
        private string m_version;
        private string m_activationCode;
        private string m_email;

        /// <summary>
        /// Set by CheckUpdateCore when the latest version on the server is newer than m_version.
        /// </summary>
        private bool m_updateAvailable;
        /// <summary>
        /// Set by CheckUpdateCore only for an activated product, when the latest version the
        /// licence allows is at least the current one.
        /// </summary>
        private bool m_canUpdate;
        private string m_updateLinkExe;
        private string m_updateVersion;
        /// <summary>
        /// Key text handed to ClassTrial.CercaGiorniRimasti and TrUpdDT; the caller supplies it
        /// through keysoft.
        /// </summary>
        private string m_keyregsoft;
        /// <summary>
        /// Trial length handed to ClassTrial together with m_keyregsoft; the caller supplies it
        /// through KeyRegSoft_DTR.
        /// </summary>
        private short m_daytrial;
        /// <summary>
        /// Trial days left as returned by ClassTrial.CercaGiorniRimasti. Check sets it to 0 when
        /// that call throws.
        /// </summary>
        private short m_CountDown;

        /// <summary>
        /// Set to true by VersioneTrial or through the trial property; nothing in this class reads
        /// it.
        /// </summary>
        private bool m_trial;

        /// <summary>
        /// Set to true by CheckUpdateCore when the newer version differs from the current one only
        /// in its fourth part.
        /// </summary>
        private bool m_updateMinor;
        private string m_NameUser;
        /// <summary>
        /// Latest version the licence may install, as reported by the update server.
        /// CheckUpdateCore copies it only for an activated product.
        /// </summary>
        private string m_activableVersion;
        public string TextTrial
        {
            get
            {
                // Text with resource id 19, loaded by Initialize in the chosen language.
                return m_texttrial;
            }
        }

        /*    aggiorno le variabili di connessione   */
        public void ProxySet(ref short use, ref string address, ref string port, ref string user, ref string pass)
        {
            // The use flag is kept as given. Address, port, user and password are trimmed, both in
            // the fields SendPOSTRequest reads and in the values written to the registry. ProxyGet
            // reads these same five names back, so the value names here must stay exactly as
            // spelled.
            m_proxy_use = use;
            m_proxy_address = Strings.Trim(address);
            m_proxy_port = Strings.Trim(port);
            m_proxy_user = Strings.Trim(user);
            m_proxy_pass = Strings.Trim(pass);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYUSE", Conversions.ToString((int)m_proxy_use));
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYADDRESS", m_proxy_address);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYPORT", m_proxy_port);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYUSER", m_proxy_user);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYPASSOWORD", m_proxy_pass);
        }

        public string ExpirationForuserDateDiff
        {
            get
            {
                // Whole days from now until m_expirationDate, as text. The result turns negative
                // once that date has passed.
                return Conversions.ToString(DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, m_expirationDate, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
            }
        }

        [IndexerName("GetStringResource")]
        public string this[int id]
        {
            get
            {
                // Looks the id up in ModulePub's language texts, passing an empty text as the
                // default for Lr.
                int resourceId = id;
                object defaultText = "";
                return ModulePub.Lr(resourceId, ref defaultText);
            }
        }

        public string Language
        {
            get
            {
                return m_Language;
            }
        }

        public string Tracing
        {
            get
            {
                // Returns m_Tracing as it stands; nothing in this class assigns that field.
                return m_Tracing;
            }
        }
        public short TimeLicensed
        {
            get
            {
                // Duration of the licence: filled by ActivationParse from the server's duration
                // field, or by Check from the fourth field of the stored record.
                return m_duration;
            }
        }

        public string DateLastActivation
        {
            get
            {
                // Reads the DATEACTIVETION value, which SalvaRegistroVersioneAttuale fills with
                // the current date and time on each successful activation. It is a separate value
                // from DATEACTIVATION, which Activationdate reads. An empty string means neither
                // has been written.
                return Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_DATE, "");
            }
        }

        public short NumbeDaysRemainingUpdate
        {
            get
            {
                DateTime S_Parameter = m_expirationDate; // TIMESTAMP DI SCADENZA DEL COMPUTER                 
                // Clamps a past expiry to zero. An expiry 5 days ago gives 0, one 30 days ahead
                // gives 30. The checked cast throws OverflowException beyond 32767 days.
                if ((DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, S_Parameter, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) < 0L)
                { return (short)(0); }
                else
                {
                    return checked((short)DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, S_Parameter, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
                }
            }
        }
        public string keysoft
        {
            get
            {
                return m_keyregsoft;
            }
            set
            {
                m_keyregsoft = value;
            }
        }
        public short KeyRegSoft_DTR
        {
            get
            {
                return m_daytrial;
            }
            set
            {
                m_daytrial = value;
            }
        }
        public string productID
        {
            get
            {
                // Text form of the number given to Initialize.
                return Conversions.ToString(m_productID);
            }
        }

        //  GESTIONE DEL NUMERO DI VERSIONE    
        public void CheckUpdateUserCor(string username, ref short V1, ref bool v2, ref bool v3)
        {
            // A V1 of -1 only marks the product as not activated and leaves all three ref
            // arguments unchanged. Any other value runs a fresh Check and recomputes the trial
            // countdown, whatever the activation state.
            if (V1 == -1)
                m_Activated = false;
            else

            {

                // Check refreshes m_Activated from the registry record, and V1 below reports that
                // result.
                Check();


                ClassTrial obj = new ClassTrial();
                object CheckUpdate = Strings.Split(m_version, ".", -1, CompareMethod.Binary);
                var S = Conversions.ToShort(NewLateBinding.LateIndexGet(CheckUpdate, new object[] { 0 }, null));
                var N = Conversions.ToShort(NewLateBinding.LateIndexGet(CheckUpdate, new object[] { 1 }, null));
                m_CountDown = obj.CercaGiorniRimasti(m_keyregsoft, m_daytrial, S, N);
                // Conversions.ToInteger(true) is -1 in Visual Basic, so negating and taking the
                // absolute value gives 1 for an activated product and 0 otherwise.
                V1 = checked((short)Math.Abs(unchecked(-Conversions.ToInteger(m_Activated))));
                // v2 and v3 always come back as true and false on this path.
                v2 = true;
                v3 = false;

            }
        }

        public short CountDown
        {
            get
            {
                // Last value computed by Check, CheckUpdateUserCor or VersioneTrial, unless the
                // caller set it.
                return m_CountDown;
            }
            set
            {
                m_CountDown = value;
            }
        }

        /// <summary>
        /// Plain flag; VersioneTrial sets it to true.
        /// </summary>
        public bool trial { get => m_trial; set => m_trial = value; }

        public string pathExe
        {
            get
            {
                // Folder that GetSettingF uses to find its data file.
                return m_pathExe;
            }
            set
            {
                m_pathExe = value;
            }
        }

        // durata della licenza di attivazione
        public object Duration
        {
            get
            {
                // Returns m_duration boxed as an object; TimeLicensed returns the same value as a
                // short.
                return (m_duration);
            }
        }
        // data di scadenza, come restituita dalla comunicazione di attivazione (sarà superata da quella di aggiornamento) 
        public object ExpirationDateReturnedActivation
        {
            get
            {
                // Set from the server's expiration_date during ActivationAssembly. Check also sets
                // it from the third field of the stored record, and falls back to the current time
                // when that field is not a date.
                return (m_expirationDate_a);
            }
        }

        // returns version code in this format : M.m.r.s 
        public string version
        {
            get
            {
                return m_version;
            }
            set
            {
                // Must be set before any call that splits the version: Check, CheckUpdates,
                // CheckUpdateUserCor, VersioneTrial and SalvaRegistroVersioneAttuale.
                m_version = value;
            }
        }

        // returns activation code
        public string ActivationCode
        {
            get
            {
                // Value read from the registry by Initialize, or set by the activation window
                // before ActivationAssembly sends it.
                return m_activationCode;
            }
            set
            {
                m_activationCode = value;
            }
        }

        // returns user name of license
        public string NameUser
        {
            get
            {
                return m_NameUser;
            }
            set
            {
                // Assigning a name saves it to the registry at once, under NAMEUSER.
                m_NameUser = value;
                Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_NAMEUSER, NameUser);
            }
        }

        // returns When the software was first activated
        internal string Activationdate
        {
            get
            {
                // Date-only value that SalvaDatiAttivazione writes on a successful activation;
                // empty when none has happened.
                return Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_DATEACTIVATION, "");
            }
        }

        // returns user email linked to the license
        public string Email
        {
            get
            {
                // Read from the registry by Initialize; ActivationAssembly only checks that it
                // contains '@'.
                return m_email;
            }
            set
            {
                m_email = value;
            }
        }

        public string ActivationUrl
        {
            get
            {
                // The licence server base address with "activate" appended, built by Initialize.
                return (mURL_Activation);
            }
        }

        /// <summary>
        /// is update available
        /// </summary>
        public bool UpdateAvailable
        {
            get
            {
                // Reflects the last CheckUpdateCore run; false until CheckUpdates has had a 200
                // reply.
                return m_updateAvailable;
            }
        }

        public bool UserCanUpdate
        {
            get
            {
                // True only for an activated product whose licence allows at least the current
                // version.
                return m_canUpdate;
            }
        }
        public string UpdateLinkExe
        {
            get
            {
                // For an activated product this holds the download address only when UserCanUpdate
                // is true. Otherwise it always holds the address the server sent.
                return m_updateLinkExe;
            }
        }

        public bool UpdateMinor
        {
            get
            {
                // Set to true when only the fourth part of the latest version is newer.
                return m_updateMinor;
            }
        }

        public string UpdateVersion
        {
            get
            {
                // Latest version text when an update exists. For a product that is not activated,
                // it is the current version when none exists.
                return m_updateVersion;
            }
        }

        public string UpdateVersionForUser
        {
            get
            {
                // Only filled for an activated product.
                return m_activableVersion;
            }
        }

        public DateTime ExpirationForuser
        {
            get
            {
                // Set from the update server's expiration_date by CheckUpdateParse, or by
                // ActivationParse during DeActivate.
                return m_expirationDate;
            }
        }

        public void ProxyGet(ref short use, ref string address, ref string port, ref string user, ref string pass)
        {
            // Reads the five proxy values with defaults of "0" for the flag and empty strings
            // otherwise. Conversions.ToShort throws if the stored flag is not numeric. The ref
            // arguments get the raw stored text and the fields get trimmed copies, so
            // SendPOSTRequest sees what a later ProxySet would save.
            use = Conversions.ToShort(Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYUSE", Conversions.ToString(0)));
            address = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYADDRESS", "");
            port = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYPORT", "");
            user = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYUSER", "");
            pass = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, "PROXYPASSOWORD", "");
            m_proxy_use = use;
            m_proxy_address = Strings.Trim(address);
            m_proxy_port = Strings.Trim(port);
            m_proxy_user = Strings.Trim(user);
            m_proxy_pass = Strings.Trim(pass);
        }

        public void ShowAbout(ref Class_WPActivation l, [Optional, DefaultParameterValue(1)] ref object modal)
        {
            // The about window receives this licence object. It is shown modeless with Show,
            // whatever modal holds.
            FRM_ABOUT frmAbout = new FRM_ABOUT(ref l);
            frmAbout.Show();
        }
        /// <summary>
        /// Checks reachability through WinINet wrappers in ModulePub rather than HttpClient. The
        /// application title is the user agent. Access type 0 with null proxy arguments uses the
        /// system's preconfigured settings. The result is true as soon as InternetOpenUrl returns a
        /// handle for mURL; the HTTP status itself is never read.
        /// </summary>
        public bool IsWebConnectedPing([Optional, DefaultParameterValue("")] ref string ConnType)
        {
            bool functionReturnValue = default;

            string sReturn = "";
            int hOpen, hFile, dwFlags;
            string sResult = "";
            string user_agent = RenbeRel.My.MyProject.Application.Info.Title;
            string proxyName = null;
            string proxyBypass = null;

            hOpen = ModulePub.InternetOpen(ref user_agent, 0, ref proxyName, ref proxyBypass, 0);
            if (hOpen != 0)
            {
                // reload, no cache write, keep connection
                dwFlags = unchecked((int)0x80000000) | 0x04000000 | 0x00400000;
                string headers = null;
                // A non-zero handle means the request reached the licence server; that handle is
                // closed again at once.
                hFile = ModulePub.InternetOpenUrl(hOpen, ref mURL, ref headers, 0, dwFlags, 0);
                if (hFile != 0)
                {
                    functionReturnValue = true;
                    ModulePub.InternetCloseHandle(hFile);
                }
                else
                {
                    functionReturnValue = false;
                }
            }
            ModulePub.InternetCloseHandle(hOpen);
            return functionReturnValue;
        }

        /// <summary>
        /// Processes pending window messages once, then tries to open a stream to a fixed public
        /// address. Any exception, such as a DNS failure, a timeout or a refused connection, gives
        /// false. The download itself blocks the calling thread until it completes or fails.
        /// </summary>
        public bool IsWebConnected([Optional, DefaultParameterValue("")] ref string ConnType)
        {
            Application.DoEvents();
            bool functionReturnValue = default;
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                functionReturnValue = false;
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;
        }

        public string getActivationStatusDescription(ref short Status)
        {

            string result = "";
            // Maps the HTTP status of a server reply to one of the texts loaded in Initialize. For
            // example, 404 gives Res_Order_Item_Not_Found. Any status not listed, including 0,
            // gives an empty string, so callers show an empty or partial message.
            switch (Status)
            {
                case (short)EActivationStatus.BadRequest: // 400 Missing fields-bad formatted connection, invalid api_key 
                    result = Res_A_field_is_missing;
                    break;
                case (short)EActivationStatus.Forbidden:     // 403 Afirmative response,bad combination email-activation_code, email and productID, invalid code, expired license, disabled product_SKU
                    result = Res_Activation_not_authorized;
                    break;
                case (short)EActivationStatus.NotFound:     // 404 Afirmative response,entity not found (email,activation_code,product_SKU)
                    result = Res_Order_Item_Not_Found;
                    break;
                case (short)EActivationStatus.Conflict:     // 409 Afirmative response,multiple entries found
                    result = Res_Multiple_matching;
                    break;
                case (short)EActivationStatus.Ok:     // 200 IT's OK!!! No update is available
                    result = Res_Success;
                    break;
            }
            return result;
        }

        public void ShowWindowActivation(ref string Productname, ref Class_WPActivation reg)
        {
            // Fills the activation window that Initialize created and hands it this object, so its
            // buttons can call ActivationAssembly and DeActivate. ShowDialog blocks until the
            // window closes. Calling this before Initialize fails because _FRM_ACTIVATION is still
            // null.
            _FRM_ACTIVATION.reg = reg;
            _FRM_ACTIVATION.Language = m_Language;
            _FRM_ACTIVATION.LblSoftwareTitle.Text = Productname;
            _FRM_ACTIVATION.LblSoftwareVersion.Text = m_version;
            _FRM_ACTIVATION.LblCodiceArt.Text = Res_Codice_Articolo + ": " + Conversions.ToString(m_productID);
            m_Productname = Productname;
            _FRM_ACTIVATION.ShowDialog();
        }

        /// <summary>
        /// Last result and message fields from an activation or deactivation reply; they are kept
        /// but not shown.
        /// </summary>
        private string m_WebResult;
        private string m_WebMessage;
        /// <summary>
        /// Outcome of the last Check. ActivationAssembly, DeActivate and CheckUpdates read it, so
        /// its value is only as fresh as that call.
        /// </summary>
        private bool m_Activated;

        /// <summary>
        /// Error text gathered by the JSON parser; parse resets it at the start of each run.
        /// </summary>
        private string psErrors;
        /// <summary>
        /// Texts in the chosen language, loaded by Initialize from ModulePub by number.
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

        /// <summary>
        /// Backing field of Tracing; no code here assigns it.
        /// </summary>
        private string m_Tracing;
        private DateTime m_expirationDate_a;
        private short m_duration;

        [DllImport("wininet", EntryPoint = "InternetGetConnectedState", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int InternetGetConnectedState(ref int dwFlags, int dwReserved);

        private const int CONNECT_LAN = 2;
        private const int CONNECT_MODEM = 1;
        private const int CONNECT_PROXY = 4;
        private const int CONNECT_OFFLINE = 32;
        private const int CONNECT_CONFIGURED = 64;
        /// <summary>
        /// Expiry reported by the update server or by a deactivation reply, as opposed to
        /// m_expirationDate_a, which comes from the activation reply.
        /// </summary>
        private DateTime m_expirationDate;
        /// <summary>
        /// Proxy settings that ProxyGet and ProxySet keep and SendPOSTRequest applies; 1 in
        /// m_proxy_use turns the proxy on.
        /// </summary>
        private short m_proxy_use;
        private string m_proxy_user;
        private string m_proxy_address;
        private string m_proxy_port;
        private string m_proxy_pass;

        /// <summary>
        /// Application name for Interaction.GetSetting/SaveSetting. The values land under the
        /// current user's "VB and VBA Program Settings" registry key, in this application and the
        /// REG section. It is empty until Initialize sets it.
        /// </summary>
        private string KEY_REG_NAME;

        private const string KEY_REG_SECTON = "REG";
        private const string KEY_REG_PRODUCTID = "PRODUCTID";
        private const string KEY_REG_EMAIL = "EMAIL";
        private const string KEY_REG_CODE = "CODE";
        private const string KEY_REG_VERSION = "VERSION";
        /// <summary>
        /// DATEACTIVETION and DATEACTIVATION are two distinct values, written by
        /// SalvaRegistroVersioneAttuale and SalvaDatiAttivazione respectively.
        /// </summary>
        private const string KEY_REG_DATE = "DATEACTIVETION";
        private const string KEY_REG_NAMEUSER = "NAMEUSER";
        private const string KEY_REG_DATEACTIVATION = "DATEACTIVATION";
        /// <summary>
        /// Defined here, but the expiry is kept inside the encoded record stored under VERSION.
        /// </summary>
        private const string KEY_REG_EXPIRATIONDATE = "EXPIRATIONDATE";
        private const string KEY_REG_DURATION = "DURATION";
        /// <summary>
        /// Window created once by Initialize. MsgBoxOver writes every outcome message into its log
        /// label.
        /// </summary>
        private FRM_ACTIVATION _FRM_ACTIVATION;

        /// <summary>
        /// HTTP status codes the servers return; callers compare them with the short status from
        /// SendPOSTRequest.
        /// </summary>
        public enum EActivationStatus
        {
            BadRequest = 400,
            Forbidden = 403,
            NotFound = 404,
            Conflict = 409,
            Ok = 200
        }

        /// <summary>
        /// Posts the parameters as a UTF-8 form body to postURL and waits for the reply on the
        /// calling thread. It returns true whenever any HTTP reply arrives, whatever its status,
        /// and fills Status and response. It returns false when the request throws (bad address,
        /// DNS, proxy or timeout) and then leaves Status and response untouched, so callers must
        /// preset them.
        /// </summary>
        private bool SendPOSTRequest(ref string postURL, ref string Parameters, ref short Status, ref string response)
        {
            bool functionReturnValue = default;
            try
            {
                // 1) Configura eventuale proxy
                var handler = new HttpClientHandler();
                if (m_proxy_use == (short)1 && Strings.Len(m_proxy_address) > 0 && Strings.Len(m_proxy_port) > 0
                    && Strings.InStr(m_proxy_address, ".", CompareMethod.Binary) > 0)
                {
                    string proxyUri = Strings.Trim(m_proxy_address) + ":" + Strings.Trim(m_proxy_port);
                    if (!proxyUri.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                        proxyUri = "http://" + proxyUri;

                    var webproxy = new WebProxy(proxyUri);
                    // Credentials are attached only when both user and password are set; one alone
                    // is ignored.
                    if (Strings.Len(m_proxy_user) > 0 && Strings.Len(m_proxy_pass) > 0)
                        webproxy.Credentials = new NetworkCredential((string)m_proxy_user, (string)m_proxy_pass);

                    handler.Proxy = webproxy;
                    handler.UseProxy = true;
                }

                // 2) Crea client e content
                using (var client = new HttpClient(handler, disposeHandler: true))
                using (var content = new StringContent(Parameters, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded"))
                {

                    // 3) Esegui POST sincrono: .GetAwaiter().GetResult()

                    HttpResponseMessage resp = client.PostAsync(postURL, content).GetAwaiter().GetResult();

                    // 4) Estrai codice e corpo
                    Status = (short)resp.StatusCode;
                    // The body is read for error statuses too, so callers can still parse the
                    // server's JSON message.
                    response = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                }

                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                // Records and clears the Visual Basic error state so the Err object does not keep
                // this failure; the only signal is the false return.
                ProjectData.SetProjectError(ex);
                functionReturnValue = false;
                ProjectData.ClearProjectError();
            }

            return functionReturnValue;
        }

        internal void SalvaDatiAttivazione()
        {
            // Persists the values that were just sent to the server, plus the user name and
            // today's date. The date is written in the current culture's short date format.
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_EMAIL, m_email);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_PRODUCTID, Conversions.ToString(m_productID));
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_CODE, m_activationCode);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_NAMEUSER, m_NameUser);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_DATEACTIVATION, Conversions.ToString(DateAndTime.Today));
        }

        private void ActivationParse(ref string JSONresponse, ref string result, ref string message, ref DateTime expiration_date, ref short Duration)
        {
            // Expects the reply to be a JSON object. If parse returns null (invalid text) or a
            // Collection (an array), the cast or the enumeration below throws, and nothing here
            // catches it.
            var dtResult = parse(ref JSONresponse); // restituisce hashtable
            var t = new Hashtable();
            t = (Hashtable)dtResult;

            IDictionaryEnumerator enu;
            enu = t.GetEnumerator();
            // Hashtable enumeration order is unspecified, which does not matter here because each
            // key fills its own argument. A key missing from the reply leaves its ref argument
            // with whatever value the caller passed.
            while (enu.MoveNext())
            {

                DictionaryEntry entry;
                if (enu.Current == null)
                {
                    entry = default(DictionaryEntry);
                }
                else
                    entry = (DictionaryEntry)enu.Current;
                string key = Conversions.ToString(entry.Key);
                switch (key)
                {
                    case "result":
                        {
                            result = Conversions.ToString(entry.Value);
                            break;
                        }

                    case "message":
                        {
                            message = Conversions.ToString(entry.Value);
                            break;
                        }

                    case "expiration_date":
                        {
                            // Conversions.ToDate needs a date string in a form the current culture
                            // accepts; a numeric value here throws.
                            expiration_date = Conversions.ToDate(entry.Value);
                            break;
                        }

                    case "duration":
                        {
                            // Numbers come out of the parser as Decimal, and Conversions.ToShort
                            // rounds and range-checks them.
                            Duration = Conversions.ToShort(entry.Value);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Reads the update server's reply into the ref arguments and sets m_expirationDate
        /// directly. Any exception, whether a non-object reply or a bad value, is swallowed, and
        /// the values already assigned stay as they are.
        /// </summary>
        private void CheckUpdateParse(ref string JSONresponse, ref string result, ref string lastest_version, ref string lastest_available_version, ref string download_url)
        {
            ProjectData.ClearProjectError();
            try
            {
                var qResult = parse(ref JSONresponse);
                var t = (Hashtable)qResult;

                IDictionaryEnumerator enu;
                enu = t.GetEnumerator();
                while (enu.MoveNext())
                {
                    DictionaryEntry entry;
                    if (enu.Current == null)
                    {
                        entry = default(DictionaryEntry);
                    }
                    else
                        entry = (DictionaryEntry)enu.Current;
                    string key = Conversions.ToString(entry.Key);
                    switch (key)
                    {
                        // The expiry comes as Unix seconds. Dividing by 86400 gives days, which
                        // are added to the OLE date of DateSerial(1970, 1, 1). For example, 86400
                        // yields the day after that epoch. The seconds text is also placed in
                        // result, and the "result" key may overwrite it depending on the
                        // unspecified Hashtable order.
                        case "expiration_date":
                            {
                                result = Conversions.ToString(entry.Value);
                                m_expirationDate = DateTime.FromOADate(Conversions.ToDouble(result) / 86400d + DateAndTime.DateSerial(1970, 1, 1).ToOADate());
                                break;
                            }

                        case "result":
                            {
                                result = Conversions.ToString(entry.Value);
                                break;
                            }

                        case "latest_version":
                            {
                                lastest_version = Conversions.ToString(entry.Value);
                                break;
                            }

                        case "latest_available_version":
                            {
                                lastest_available_version = Conversions.ToString(entry.Value);
                                break;
                            }

                        case "download_url":
                            {
                                // A JSON null arrives from parseNull as DBNull, and it then leaves
                                // the download address empty instead of converting it.
                                if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(entry.Value)))
                                    download_url = Strings.Trim(Conversions.ToString(entry.Value));
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Sends the e-mail and the activation code to the activation server. Only its answer 200 stores
        /// the activation (version, disk serial, expiry and duration, encrypted); any other answer leaves
        /// the product as it was. The outcome is written on the activation window.
        /// </summary>
        public void ActivationAssembly()
        {
            // Messages use the application title and an application-modal style, though MsgBoxOver
            // shows only the prompt text.
            string strMess;
            var argStyle = MsgBoxStyle.ApplicationModal;
            string argTitle = RenbeRel.My.MyProject.Application.Info.Title;
            // Local checks come first. An e-mail without '@' or a blank code only shows the
            // matching text and never contacts the server; Check still runs at the end.
            if (Strings.InStr(m_email, "@") == 0)
                strMess = Res_Email_NonValida;
            else if (Strings.Len(Strings.Trim(m_activationCode)) == 0)
                strMess = Res_ActiovationCode_NonValido;
            else
            {
                // m_Activated comes from the last Check. Answering anything but Yes leaves without
                // a message and without running Check.
                if (m_Activated && Interaction.MsgBox(Res_Riattivazione, MsgBoxStyle.YesNo | MsgBoxStyle.Question, argTitle) != MsgBoxResult.Yes)
                    return;
                // Each value is percent-encoded by URLEncode, which keeps only ASCII letters and
                // digits.
                string strParams = "email=" + URLEncode(m_email);
                strParams = strParams + "&code=" + URLEncode(m_activationCode);
                strParams = strParams + "&product_sku=" + URLEncode(Conversions.ToString(m_productID));
                short status = default;
                string activationRESPONSE = "";
                string result = "";
                string message = "";
                // On a connection failure the method leaves here, so no message is shown and Check
                // is not repeated.
                if (!SendPOSTRequest(ref mURL_Activation, ref strParams, ref status, ref activationRESPONSE))
                    return; // si è verificato errore di connessione
                // Expiry and duration are parsed into the fields before the status is looked at,
                // so an error reply carrying those keys also changes them in memory.
                ActivationParse(ref activationRESPONSE, ref result, ref message, ref m_expirationDate_a, ref m_duration);
                m_WebResult = result;
                m_WebMessage = message;
                // Saving must follow the parse, because SalvaRegistroVersioneAttuale encodes the
                // expiry and duration the reply has just set.
                if (status == (short)EActivationStatus.Ok)
                {
                    SalvaDatiAttivazione();
                    SalvaRegistroVersioneAttuale();
                }
                // Any status outside the listed ones gives an empty message.
                strMess = getActivationStatusDescription(ref status);
            }
            MsgBoxOver(ref strMess, ref argStyle, ref argTitle);
            // Check reloads the record that was just written, so m_Activated and the trial
            // countdown reflect the new state.
            Check();
        }

        public bool DeActivate()
        {
            // The method returns false without contacting the server when the last Check found no
            // activation, or when the stored e-mail or code is blank. It also returns false on a
            // connection failure; in all these cases nothing is shown.
            bool functionReturnValue = default;
            short status = default;
            bool success = false;
            if (!m_Activated)
            {
            }
            else if (Strings.Len(Strings.Trim(m_email)) == 0)
            {
            }
            else if (Strings.Len(Strings.Trim(m_activationCode)) == 0)
            {
            }
            else
            {
                // The deactivation request sends only e-mail and code, not the product number.
                string strParams = "email=" + URLEncode(m_email);
                strParams = strParams + "&code=" + URLEncode(m_activationCode);
                string activationRESPONSE = ""; // json temporaneo
                string result = "";
                string message = "";
                if (SendPOSTRequest(ref mURL_Deactivation, ref strParams, ref status, ref activationRESPONSE))
                {

                    // Unlike activation, the reply's expiry goes into m_expirationDate, the value
                    // ExpirationForuser returns.
                    ActivationParse(ref activationRESPONSE, ref result, ref message, ref m_expirationDate, ref m_duration);
                    m_WebResult = result;
                    m_WebMessage = message;
                    string messagecore = "";
                    // Only 200 counts as success. Both 200 and 404 wipe the stored record so that
                    // the next Check fails, while the other listed statuses keep it.
                    switch (status)
                    {
                        case var case1 when case1 == (short)EActivationStatus.Ok:
                            {

                                // Cancello registro
                                CancellaRegistroVersioneAttuale();
                                // Fixed text appended to the message after a successful
                                // deactivation.
                                messagecore = "(MCC-TNZ-RTG)"; // solo questo per versione 8
                                success = true;
                                break;
                            }

                        case var case2 when case2 == (short)EActivationStatus.BadRequest:
                            {
                                break;
                            }

                        case var case3 when case3 == (short)EActivationStatus.Forbidden:
                            {
                                break;
                            }

                        case var case4 when case4 == (short)EActivationStatus.NotFound:
                            {
                                CancellaRegistroVersioneAttuale();
                                break;
                            }

                        case var case5 when case5 == (short)EActivationStatus.Conflict:
                            {
                                break;
                            }
                    }

                    // A status not listed in getActivationStatusDescription leaves only the
                    // appended fixed text, or a single space.
                    string strMess = getActivationStatusDescription(ref status) + " " + messagecore; // result = errore o successo

                    var argStyle = MsgBoxStyle.ApplicationModal;
                    string argTitle = RenbeRel.My.MyProject.Application.Info.Title;
                    MsgBoxOver(ref  strMess, ref argStyle, ref argTitle);

                    // 2) salvataggio dati
                    Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_EMAIL, m_email);
                    // E-mail, product and code are written back whatever the outcome, so the
                    // activation window still shows them next time.
                    Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_PRODUCTID, Conversions.ToString(m_productID));
                    Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_CODE, m_activationCode);
                    // 3) controllo attivazione
                    Check();
                    // Check has already run above, so m_Activated now reflects the record as 200
                    // or 404 left it.
                    functionReturnValue = success;
                }
                else // si è verificato errore di connessione
                {
                }
            }

            return functionReturnValue;
        }

        // controllore generico di aggiornamento
        public object CheckUpdates()
        {
            // Check runs first so that the request type and the comparisons below use the current
            // activation state. The returned object is always 0; the results are the Update*
            // properties.
            Check();
            string strParams;
            // A product that is not activated asks by product number only. An activated one
            // authenticates with e-mail and code.
            if (!m_Activated)
                strParams = "product_sku=" + URLEncode(Conversions.ToString(m_productID));
            else
            {
                strParams = "email=" + URLEncode(m_email);
                strParams = strParams + "&code=" + URLEncode(m_activationCode);
                strParams += "&authenticate=true";
            }
            short status = default;
            string lastest_version = "", lastest_availavble_version = "", downloadUrl = "";
            string response = "";
            string result = "";
            if (SendPOSTRequest(ref mURL_Updates, ref strParams, ref status, ref response))
            {

                // Only replies shorter than 500 characters are parsed. A longer reply leaves the
                // version strings and the download address empty.
                if (Strings.Len(response) < 500)
                    CheckUpdateParse(ref response, ref result, ref lastest_version, ref lastest_availavble_version, ref downloadUrl);

                switch (status)
                {
                    case var case6 when case6 == (short)EActivationStatus.Ok:
                        {
                            {
                                // Only a 200 reply updates the Update* fields. Every other status
                                // keeps the values of the previous check.
                                CheckUpdateCore(ref response, ref lastest_version, ref lastest_availavble_version, ref downloadUrl); // indica se il software è aggiornato rispetto all'ultima disponibile (per tutti)
                                break;
                            }
                        }

                    case var case7 when case7 == (short)EActivationStatus.BadRequest:
                        {
                            // Missing fields-bad formatted connection, invalid api_key
                            break;
                        }

                    case var case8 when case8 == (short)EActivationStatus.Forbidden:
                        {
                            // Afirmative response,bad combination email-activation_code, email and productID, invalid code, expired license, disabled product_SKU    
                            break;
                        }

                    // A 404 for an activated product wipes the stored record. m_Activated stays as
                    // it was until the next Check reads the registry again.
                    case var case9 when case9 == (short)EActivationStatus.NotFound:
                        {
                            // La licenza, ad esempio, è stata revocata
                            // Afirmative response,entity not found (email,activation_code,product_SKU)
                            if (m_Activated)
                                CancellaRegistroVersioneAttuale();
                            break;
                        }

                    case var case10 when case10 == (short)EActivationStatus.Conflict:
                        {
                            // Afirmative response,multiple entries found
                            break;
                        }
                }
            }
            return 0;
        }

        // questa procedura verifica se vi sia un aggiornamento di versione e la disponibilità di un indirizzo di download
        private void CheckUpdateCore(ref string result, ref string lastest_version, ref string lastest_activable_version, ref string download_url)
        {
            string[] vers = Strings.Split(m_version, ".", -1, CompareMethod.Binary);
            string[] lver = Strings.Split(lastest_version, ".", -1, CompareMethod.Binary);
            string[] llver = Strings.Split(lastest_activable_version, ".", -1, CompareMethod.Binary);
            // Availability flags and the link are cleared before each comparison, so a reply that
            // shows no newer version turns off an earlier offer.
            m_canUpdate = false;
            m_updateAvailable = false;
            m_updateLinkExe = "";
            if (m_Activated)
            {
                m_activableVersion = lastest_activable_version;
                if (Conversions.ToShort(lver[0]) > Conversions.ToShort(vers[0]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if (SameParts(lver, vers, 1) && Conversions.ToShort(lver[1]) > Conversions.ToShort(vers[1]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if (SameParts(lver, vers, 2) && Conversions.ToShort(lver[2]) > Conversions.ToShort(vers[2]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if (SameParts(lver, vers, 3) && Conversions.ToShort(lver[3]) > Conversions.ToShort(vers[3]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                    m_updateMinor = true;
                }

                if (Conversions.ToShort(llver[0]) > Conversions.ToShort(vers[0]))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
                else if (SameParts(llver, vers, 1) && Conversions.ToShort(llver[1]) > Conversions.ToShort(vers[1]))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
                else if (SameParts(llver, vers, 2) && Conversions.ToShort(llver[2]) > Conversions.ToShort(vers[2]))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
                else if (SameParts(llver, vers, 3) && Conversions.ToShort(llver[3]) >= Conversions.ToShort(vers[3]))
                {
                    m_canUpdate = true;
                    m_updateLinkExe = download_url;
                }
            }
            else
            {
                // Without an activation, the download address is always exposed and the product
                // can never update. Only UpdateAvailable and UpdateVersion follow the comparison.
                m_updateLinkExe = download_url;
                m_updateVersion = m_version;
                m_canUpdate = false;
                m_updateAvailable = false;
                if (Conversions.ToShort(lver[0]) > Conversions.ToShort(vers[0]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if (SameParts(lver, vers, 1) && Conversions.ToShort(lver[1]) > Conversions.ToShort(vers[1]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if (SameParts(lver, vers, 2) && Conversions.ToShort(lver[2]) > Conversions.ToShort(vers[2]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                }
                else if (SameParts(lver, vers, 3) && Conversions.ToShort(lver[3]) > Conversions.ToShort(vers[3]))
                {
                    m_updateAvailable = true;
                    m_updateVersion = lastest_version;
                    m_updateMinor = true;
                }
            }
        }

        // true when the first n parts of the two versions are the same numbers: a later part decides only then
        private static bool SameParts(string[] a, string[] b, int n)
        {
            // Compares numerically, so "08" and "8" count as the same part. With n = 0 the loop
            // does nothing and the result is true.
            for (int i = 0; i < n; i++)
                if (Conversions.ToShort(a[i]) != Conversions.ToShort(b[i]))
                    return false;
            return true;
        }

        private void Check()
        {
            bool voutput = false;
            string evenrydecript;
            string placeholderCode;
            string CharsEncode = "";
            object ChecKer;
            string currentVersion, storedCode;
            int CheckPart = default;

            // type di licenza
            ClassTrial obj = new ClassTrial();
            // The first two version parts feed ClassTrial when the product turns out not to be
            // activated.
            object versionParts = Strings.Split(m_version, ".", -1, CompareMethod.Binary);
            short S = Conversions.ToShort(NewLateBinding.LateIndexGet(versionParts, new object[] { 0 }, null));
            short N = Conversions.ToShort(NewLateBinding.LateIndexGet(versionParts, new object[] { 1 }, null));

            // SERIALE DEL DISCO RIGIDO            
            // chiave di registro contiene la chiave cifrata e HD, che decifrata restituisce
            // versione valida e seriale HD associati a quella installazione.
            evenrydecript = Strings.Trim(Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_VERSION, ""));
            // The stored text is decoded with Decript and split on '|'. The fields are, in order,
            // version, drive serial, expiry and duration, as SalvaRegistroVersioneAttuale writes
            // them. The value "xx" that CancellaRegistroVersioneAttuale leaves decodes to an empty
            // text, which gives a single empty field and so an invalid licence.
            ChecKer = Strings.Split(Decript(ref evenrydecript), "|", -1, CompareMethod.Binary);
            if (Information.UBound((System.Array)ChecKer, 1) == 0)
            {
                // One field holds only a version, with no serial. CheckPart stays 0, so the serial
                // test below clears it unless the drive serial is 0.
                evenrydecript = Conversions.ToString(NewLateBinding.LateIndexGet(ChecKer, new object[] { 0 }, null));
                CheckPart = 0;
            }
            else if (Information.UBound((System.Array)ChecKer, 1) == -1)
            {
                // CRACK ACCADUTO
                evenrydecript = "";
                CheckPart = 0;
            }
            else if (Information.UBound((System.Array)ChecKer, 1) == 1)
            {
                // Two fields: version and the drive serial it was bound to.
                evenrydecript = Conversions.ToString(NewLateBinding.LateIndexGet(ChecKer, new object[] { 0 }, null));
                CheckPart = Conversions.ToInteger(NewLateBinding.LateIndexGet(ChecKer, new object[] { 1 }, null));
            }
            else if (Information.UBound((System.Array)ChecKer, 1) == 3) // 3 è quella corrente,  vedere PDF
            {
                try
                {
                    // Four fields is the layout written today. The third field is the expiry and
                    // falls back to the current time when it is not a date.
                    m_expirationDate_a = Conversions.ToDate(NewLateBinding.LateIndexGet(ChecKer, new object[] { 2 }, null));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var herr = ex;
                    m_expirationDate_a = DateAndTime.Now;
                    ProjectData.ClearProjectError();
                }
                // Val reads the leading number of the fourth field, so a non-numeric field gives
                // 0.
                m_duration = checked((short)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(ChecKer, new object[] { 3 }, null)))));
                evenrydecript = Conversions.ToString(NewLateBinding.LateIndexGet(ChecKer, new object[] { 0 }, null));
                CheckPart = Conversions.ToInteger(NewLateBinding.LateIndexGet(ChecKer, new object[] { 1 }, null));
            }

            // codice di attivazione scritto nel registro
            storedCode = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_CODE, "");
            placeholderCode = "ABCDE-ABCDE-ABCDE-ABCDE";
            // A missing code, or a code equal to the fixed placeholder, invalidates the record.
            // The single '|' evaluates both tests.
            if (Strings.Len(Strings.Trim(storedCode)) == 0 | Strings.StrComp(storedCode, placeholderCode, CompareMethod.Binary) == 0)
                evenrydecript = ""; // se attivazione non esiste invalida la licenza

            // Binds the activation to the drive the program runs from. hdSerial throws when that
            // drive is not ready, and Check does not catch it.
            if (!(hdSerial() == CheckPart))
                evenrydecript = ""; // hd[0] = seriale hard disk collegata ad attivazione software invalida se serial HD non corrisponde

            currentVersion = m_version;
            if (Strings.Len(evenrydecript) == 0)
                voutput = false;
            else
            {
                // Each of the first three parts is tested on its own: the stored number must not
                // be below the current one. Stored 8.1.2 with current 8.1.2 passes, while current
                // 8.2.0 fails at the second part. The fourth part is never compared, so a
                // revision-only change keeps the activation.
                string[] storedParts = Strings.Split(evenrydecript, ".", -1, CompareMethod.Binary);
                string[] currentParts = Strings.Split(currentVersion, ".", -1, CompareMethod.Binary);

                if (Conversions.ToShort(storedParts[0]) < Conversions.ToShort(currentParts[0])) // versione Invalida. Versioni non coincidenti
                    voutput = false;
                else if (Conversions.ToShort(storedParts[1]) < Conversions.ToShort(currentParts[1])) // versione Invalida. Versioni non coincidenti
                    voutput = false;
                else if (Conversions.ToShort(storedParts[2]) < Conversions.ToShort(currentParts[2])) // versione Invalida
                    voutput = false;
                else
                {
                    voutput = true;
                }
            }
            object atvpass = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_DATE, "");
            if (Strings.Len(RuntimeHelpers.GetObjectValue(atvpass)) > 0)
            {
            }

            // The result of this method is only this field, plus the countdown below.
            m_Activated = voutput;
            if (!m_Activated)
            {
                try
                {
                    // ClassTrial receives the key, the trial length and the first two version
                    // parts. Any exception it throws sets the countdown to 0.
                    m_CountDown = obj.CercaGiorniRimasti(m_keyregsoft, m_daytrial, S, N);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var hrr = ex;
                    m_CountDown = 0;
                    ProjectData.ClearProjectError();
                }
            }
        }

        // effettua la cifratura della stringa in ingresso, restituisce la stringa cifrata

        private string Cript(ref string vcode)
        {
            // Replaces each digit, '.', '/' and '|' with a letter from the table below and drops
            // any other character. After every input character it appends one filler from
            // GetRandomVoidChar. The fillers are letters Decript has no case for, so Decript drops
            // them and recovers the original text. A text longer than 32767 characters makes the
            // checked cast throw.
            short i;
            string char_Renamed;
            string Lic = "";
            short xx = checked((short)Strings.Len(vcode));
            var loopTo = xx;
            for (i = (short)1; i <= loopTo; i = checked((short)unchecked(i + 1)))
            {
                char_Renamed = Strings.Mid(vcode, i, 1);

                switch (char_Renamed)
                {
                    case "0":
                        {
                            Lic += "F";
                            break;
                        }

                    case "1":
                        {
                            Lic += "G";
                            break;
                        }

                    case "2":
                        {
                            Lic += "R";
                            break;
                        }

                    case "3":
                        {
                            Lic += "J";
                            break;
                        }

                    case "4":
                        {
                            Lic += "C";
                            break;
                        }

                    case "5":
                        {
                            Lic += "E";
                            break;
                        }

                    case "6":
                        {
                            Lic += "T";
                            break;
                        }

                    case "7":
                        {
                            Lic += "V";
                            break;
                        }

                    case "8":
                        {
                            Lic += "Z";
                            break;
                        }

                    case "9":
                        {
                            Lic += "A";
                            break;
                        }

                    case ".":
                        {
                            Lic += "L";
                            break;
                        }

                    case "/":
                        {
                            Lic += "N";
                            break;
                        }

                    case "|":
                        {
                            // separatore 
                            Lic += "Y";
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
                // The filler is added even for a dropped character; it may itself be empty when
                // the random pick lands on an empty case.
                Lic = Lic + GetRandomVoidChar();
            }
            return Lic;
        }

        // decifra la stringa in ingresso, restituisce la stringa decifrata
        private string Decript(ref string vcode)
        {
            // Inverts Cript's table letter by letter and drops every other character, including
            // Cript's fillers and spaces. Text with no known letter decodes to an empty string.
            short i;
            string char_Renamed;
            string Lic = "";
            short xx = checked((short)Strings.Len(vcode));
            var loopTo = xx;
            for (i = (short)1; i <= loopTo; i = checked((short)unchecked(i + 1)))
            {
                char_Renamed = Strings.Mid(vcode, i, 1);

                switch (char_Renamed)
                {
                    case "A":
                        {
                            Lic += "9";
                            break;
                        }

                    case "C":
                        {
                            Lic += "4";
                            break;
                        }

                    case "E":
                        {
                            Lic += "5";
                            break;
                        }

                    case "F":
                        {
                            Lic += "0";
                            break;
                        }

                    case "G":
                        {
                            Lic += "1";
                            break;
                        }

                    case "J":
                        {
                            Lic += "3";
                            break;
                        }

                    case "L":
                        {
                            Lic += ".";
                            break;
                        }

                    case "N":
                        {
                            Lic += "/";
                            break;
                        }

                    case "R":
                        {
                            Lic += "2";
                            break;
                        }

                    case "T":
                        {
                            Lic += "6";
                            break;
                        }

                    case "V":
                        {
                            Lic += "7";
                            break;
                        }

                    case "Y":
                        {
                            // SEPARATORE SERIALE/VERSIONE
                            Lic += "|";
                            break;
                        }

                    case "Z":
                        {
                            Lic += "8";
                            break;
                        }
                }
            }
            return Lic;
        }

        // genera caratteri casuali, restituisce il carattere casuale
        private string GetRandomVoidChar()
        {
            // Rnd lies in [0, 1), so 15 * Rnd + 1 lies in [1, 16) and Int gives 1 to 15. Cases 7
            // and 15 return an empty string, so some positions get no filler. The letters used are
            // all outside Cript's and Decript's table.
            string charrr;
            short ttt = checked((short)Conversion.Int((float)(15f * Rnd() + 1f)));
            charrr = "";
            switch (ttt)
            {
                case 1:
                    {
                        charrr = "B";
                        break;
                    }

                case 2:
                    {
                        charrr = "D";
                        break;
                    }

                case 3:
                    {
                        charrr = "H";
                        break;
                    }

                case 4:
                    {
                        charrr = "I";
                        break;
                    }

                case 5:
                    {
                        charrr = "K";
                        break;
                    }

                case 6:
                    {
                        charrr = "M";
                        break;
                    }

                case 7:
                    {
                        break;
                    }

                case 8:
                    {
                        charrr = "O";
                        break;
                    }

                case 9:
                    {
                        charrr = "P";
                        break;
                    }

                case 10:
                    {
                        charrr = "Q";
                        break;
                    }

                case 11:
                    {
                        charrr = "S";
                        break;
                    }

                case 12:
                    {
                        charrr = "U";
                        break;
                    }

                case 13:
                    {
                        charrr = "W";
                        break;
                    }

                case 14:
                    {
                        charrr = "X";
                        break;
                    }

                case 15:
                    {
                        break;
                    }

                default:
                    {
                        charrr = " ";
                        break;
                    }
            }

            return charrr;
        }

        /// <summary>
        /// Decodes with its own letter table, mapping letters to digits, '.' and '|', and drops any
        /// other character. Its letters differ from the ones Cript writes, so it does not invert
        /// Cript.
        /// </summary>
        private string DecriptEmergency(ref string vcode)
        {
            short i;
            string char_Renamed;
            string Lic = "";
            short xx = checked((short)Strings.Len(vcode));
            var loopTo = xx;
            for (i = (short)1; i <= loopTo; i = checked((short)unchecked(i + 1)))
            {
                char_Renamed = Strings.Mid(vcode, i, 1);
                switch (char_Renamed)
                {
                    case "B":
                        {
                            Lic += "4";
                            break;
                        }

                    case "C":
                        {
                            Lic += "|";
                            break;
                        }

                    case "E":
                        {
                            Lic += "7";
                            break;
                        }

                    case "G":
                        {
                            Lic += "6";
                            break;
                        }

                    case "H":
                        {
                            Lic += ".";
                            break;
                        }

                    case "K":
                        {
                            Lic += "2";
                            break;
                        }

                    case "M":
                        {
                            Lic += "3";
                            break;
                        }

                    case "N":
                        {
                            Lic += "0";
                            break;
                        }

                    case "Q":
                        {
                            Lic += "1";
                            break;
                        }

                    case "T":
                        {
                            Lic += "8";
                            break;
                        }

                    case "V":
                        {
                            Lic += "5";
                            break;
                        }

                    case "Y":
                        {
                            Lic += "9";
                            break;
                        }
                }
            }
            return Lic;
        }

        private void CancellaRegistroVersioneAttuale()
        {
            // Overwrites the record with text that decodes to nothing, so the next Check finds no
            // valid licence. It also resets LRD and FRD in the same section to the date that
            // SalvaRegistroVersioneAttuale treats as not yet set.
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_VERSION, "xx");
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "LRD", "1/1/2000");
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "FRD", "1/1/2000");
        }

        /// <summary>
        /// Keeps ASCII digits and letters, meaning code 48 to 57, 65 to 90 and 97 to 122. Every
        /// other character becomes '%' followed by the hex of its Asc value. For example, '@' (64)
        /// becomes "%40" and space (32) becomes "%20". Asc uses the system ANSI code page for
        /// characters beyond ASCII.
        /// </summary>
        private string URLEncode(string Str_Renamed)
        {
            checked
            {
                int i;
                int ascci;
                string encode = "";
                var loopTo = (short)Strings.Len(Str_Renamed);
                for (i = 1; i <= loopTo; i = (int)unchecked(i + 1L))
                {
                    ascci = Strings.Asc(Strings.Mid(Str_Renamed, i, 1));
                    if (ascci < 48 | ascci > 57 & ascci < 65 | ascci > 90 & ascci < 97 | ascci > 122)
                        encode = encode + "%" + Conversion.Hex(ascci);
                    else
                        encode += Conversions.ToString(Strings.Chr(ascci));
                }
                return encode;
            }
        }

        public string UrlDecode(string Str_Renamed)
        {
            short i;
            string t, t2;
            string decode = "";
            checked
            {
                var loopTo = (short)Strings.Len(Str_Renamed);
                for (i = 1; i <= loopTo; i = (short)(i + 1))
                {
                    t = Strings.Mid(Str_Renamed, i, 1);
                    if ((t ?? "") == "%")
                    {
                        t2 = "&h" + Strings.Mid(Str_Renamed, i + 1, 2);
                        if (Versioned.IsNumeric(t2))
                            t = Conversions.ToString(Strings.Chr((int)Conversion.Int(Conversions.ToDouble(t2))));
                        else
                        {
                            t = "";
                        }
                        // The two hex characters are skipped whether or not they converted.
                        i = (short)(i + 2);
                    }
                    decode += t;
                }
            }
            return decode;
        }

        /// <summary>
        /// Rewrites line breaks character by character. A lone "\n" becomes "\r\n" (so "a\nb" gives
        /// "a\r\nb"), and an existing "\r\n" is kept as it is. Nr holds the current character, oldr
        /// the previous one, and r the "\n" expected after a "\r".
        /// </summary>
        private string FormatLineEndings(string Str_Renamed)
        {
            string oldr = "";
            string r = "";
            string Nr = "";
            string sRes = "";
            checked
            {
                int i;
                var loopTo = Strings.Len(Str_Renamed);
                for (i = 1; i <= loopTo; i = (int)(i + 1L))
                {
                    oldr = Nr;
                    Nr = Strings.Mid(Str_Renamed, i, 1);
                    if ((r ?? "") != "" & (Nr ?? "") != (r ?? ""))
                    {
                        Nr += r;
                        r = "";
                    }
                    else if ((Nr ?? "") == "\n")
                    {
                        if ((oldr ?? "") != "\r")
                            Nr = "\r\n";
                        r = "";
                    }
                    else if ((Nr ?? "") == "\r")
                        r = "\n";
                    sRes += Nr;
                }
                return sRes;
            }
        }

        public void MsgBoxOver(ref string Prompt, ref MsgBoxStyle Btn, ref string Title)
        {
            // Writes the prompt into the activation window's log label instead of opening a
            // message box; the button style and title are not used. It needs the window that
            // Initialize creates.
            _FRM_ACTIVATION.LmblLogActivation.Text = Prompt;
        }

        private string GetParserErrors()
        {
            // Error text of the last parse run, empty when it found no problem.
            return psErrors;
        }

        private string ClearParserErrors()
        {
            // Returns an empty string and leaves psErrors alone; parse itself resets the errors.
            return "";
        }

        /// <summary>
        /// Entry point of the JSON reader. Positions are 1-based because Strings.Mid is. After
        /// skipping blanks, comments and parentheses, a '{' yields a Hashtable and a '[' yields a
        /// Collection. Any other start records "Invalid JSON" and returns null. Exceptions are
        /// swallowed and also give null, so callers must expect null.
        /// </summary>
        private object parse(ref string Str_Renamed)
        {
            object functionReturnValue = default;
            int index = 1;
            psErrors = "";
            ProjectData.ClearProjectError();
            try
            {
                skipChar(ref Str_Renamed, ref index);
                string tChar = Strings.Mid(Str_Renamed, index, 1);
                switch (tChar ?? "")
                {
                    case "{":
                        {
                            {
                                functionReturnValue = parseObject(ref Str_Renamed, ref index);
                                break;
                            }
                        }

                    case "[":
                        {
                            {
                                functionReturnValue = ParseArray(ref Str_Renamed, ref index);
                                break;
                            }
                        }

                    default:
                        {
                            psErrors = "Invalid JSON";
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return functionReturnValue;


        }

        // an object, from its '{' to its '}': each key with its value
        private Hashtable parseObject(ref string Str_Renamed, ref int index)
        {
            // The index points at '{' on entry and is left just after the matching '}'. Commas are
            // skipped wherever they appear, so missing or doubled commas are accepted. A repeated
            // key keeps its last value. Without a closing '}' the error is recorded and the pairs
            // read so far are returned.
            var items = new Hashtable();
            index = checked(index + 1);
            while (index > 0 & index <= Strings.Len(Str_Renamed))
            {
                skipChar(ref Str_Renamed, ref index);
                string tChar = Strings.Mid(Str_Renamed, index, 1);
                if (tChar == "}")
                {
                    index = checked(index + 1);
                    return items;
                }
                if (tChar == ",")
                {
                    index = checked(index + 1);
                    continue;
                }
                string key = parseKey(ref Str_Renamed, ref index);
                items[key] = parseValue(ref Str_Renamed, ref index);
            }
            psErrors = psErrors + "Missing '}' at position " + Conversions.ToString(index) + "\r\n";
            return items;
        }

        // an array, from its '[' to its ']': its values in order
        private Collection ParseArray(ref string Str_Renamed, ref int index)
        {
            // Same loop as parseObject for '[' and ']', adding each value to a 1-based Collection
            // in order.
            var items = new Collection();
            index = checked(index + 1);
            while (index > 0 & index <= Strings.Len(Str_Renamed))
            {
                skipChar(ref Str_Renamed, ref index);
                string tChar = Strings.Mid(Str_Renamed, index, 1);
                if (tChar == "]")
                {
                    index = checked(index + 1);
                    return items;
                }
                if (tChar == ",")
                {
                    index = checked(index + 1);
                    continue;
                }
                items.Add(parseValue(ref Str_Renamed, ref index));
            }
            psErrors = psErrors + "Missing ']' at position " + Conversions.ToString(index) + "\r\n";
            return items;
        }

        private object parseValue(ref string Str_Renamed, ref int index)
        {
            // Picks the value type from its first character only. Anything that is not an object,
            // array, string, boolean or null start goes to parseNumber.
            skipChar(ref Str_Renamed, ref index);
            string tChar = Strings.Mid(Str_Renamed, index, 1);
            switch (tChar ?? "")
            {
                case var @case when @case == ("{"):
                    {
                        return parseObject(ref Str_Renamed, ref index);
                    }

                case var case1 when case1 == ("["):
                    {
                        return ParseArray(ref Str_Renamed, ref index);
                    }

                case var case2 when case2 == ("\""):
                case var case3 when case3 == ("'"):
                    {
                        return parseString(ref Str_Renamed, ref index);
                    }

                case var case4 when case4 == ("t"):
                case var case5 when case5 == ("f"):
                    {
                        return parseBoolean(ref Str_Renamed, ref index);
                    }

                case var case6 when case6 == ("n"):
                    {
                        return RuntimeHelpers.GetObjectValue(parseNull(ref Str_Renamed, ref index));
                    }

                default:
                    {
                        break;
                    }
            }

            return RuntimeHelpers.GetObjectValue(parseNumber(ref Str_Renamed, ref index));
        }

        private string parseString(ref string Str_Renamed, ref int index)
        {
            string functionReturnValue;
            checked
            {
                // c1 is the opening quote, either '"' or '\''. Only the same character closes the
                // string, so the other quote can appear inside unescaped. A string with no closing
                // quote returns what was collected.
                var tStr = new StringBuilder();
                skipChar(ref Str_Renamed, ref index);
                string c1 = Strings.Mid(Str_Renamed, index, 1);
                index = (int)(index + 1L);
                while (index > 0 & index <= Strings.Len(Str_Renamed))
                {
                    string c = Strings.Mid(Str_Renamed, index, 1);
                    switch (c ?? "")
                    {
                        case "\\":
                            {
                                index = (int)(index + 1L);
                                c = Strings.Mid(Str_Renamed, index, 1);
                                // An unknown escape appends nothing here and does not advance, so
                                // the next pass adds the character itself. "\x" therefore yields
                                // "x".
                                switch (c ?? "")
                                {
                                    case "\"":
                                    case "\\":
                                    case "/":
                                    case "'":
                                        {
                                            {
                                                tStr.Append(c);
                                                index = (int)(index + 1L);
                                                break;
                                            }
                                        }

                                    case "b":
                                        {
                                            {
                                                tStr.Append("\b");
                                                index = (int)(index + 1L);
                                                break;
                                            }
                                        }

                                    case "f":
                                        {
                                            {
                                                tStr.Append("\f");
                                                index = (int)(index + 1L);
                                                break;
                                            }
                                        }

                                    case "n":
                                        {
                                            {
                                                tStr.Append("\n");
                                                index = (int)(index + 1L);
                                                break;
                                            }
                                        }

                                    case "r":
                                        {
                                            {
                                                tStr.Append("\r");
                                                index = (int)(index + 1L);
                                                break;
                                            }
                                        }

                                    case "t":
                                        {
                                            {
                                                tStr.Append("\t");
                                                index = (int)(index + 1L);
                                                break;
                                            }
                                        }

                                    case "u":
                                        {
                                            {
                                                index = (int)(index + 1L);
                                                string t = Strings.Mid(Str_Renamed, index, 4);
                                                tStr.Append(Strings.ChrW((int)Math.Round(Conversion.Val("&h" + t))));
                                                index = (int)(index + 4L);
                                                break;
                                            }
                                        }
                                }

                                break;
                            }

                        case var case1 when case1 == (c1):
                            {
                                index = (int)(index + 1L);
                                functionReturnValue = tStr.ToString();
                                tStr = null;
                                return functionReturnValue;
                            }

                        default:
                            {
                                tStr.Append(c);
                                index = (int)(index + 1L);
                                break;
                            }
                    }
                }

                functionReturnValue = tStr.ToString();
                tStr = null;
                return functionReturnValue;
            }
        }

        private object parseNumber(ref string Str_Renamed, ref int index)
        {
            checked
            {
                object functionReturnValue;
                // Collects characters from "+-0123456789.eE" behind a leading "0", so "12" is
                // converted as "012" (12) and ".5" as "0.5". The conversion happens only when a
                // non-number character follows. A number that runs to the end of the text leaves
                // the result at 0, and the Decimal comes back boxed.
                string str = "0";
                functionReturnValue = 0;
                skipChar(ref Str_Renamed, ref index);
                while (index > 0 & index <= Strings.Len(Str_Renamed))
                {
                    string c = Strings.Mid(Str_Renamed, index, 1);
                    if (Strings.InStr("+-0123456789.eE", c) != 0)
                    {
                        str += c;
                        index = (int)(index + 1L);
                    }
                    else
                    {
                        functionReturnValue = Conversions.ToDecimal(str);
                        break;
                    }
                }

                return functionReturnValue;
            }
        }

        private bool parseBoolean(ref string Str_Renamed, ref int index)
        {
            checked
            {
                skipChar(ref Str_Renamed, ref index);
                bool functionReturnValue = default;
                // Needs the exact text "true" or "false". Otherwise it records an error and
                // returns false without moving the index.
                if ((Strings.Mid(Str_Renamed, index, 4) ?? "") == "true")
                {
                    functionReturnValue = true;
                    index = (int)(index + 4L);
                }
                else if ((Strings.Mid(Str_Renamed, index, 5) ?? "") == "false")
                {
                    functionReturnValue = false;
                    index = (int)(index + 5L);
                }
                else
                {
                    psErrors = psErrors + "Invalid Boolean at position " + Conversions.ToString(index) + " : " + Strings.Mid(Str_Renamed, index) + "\r\n";
                }

                return functionReturnValue;
            }
        }

        private object parseNull(ref string Str_Renamed, ref int index)
        {
            checked
            {
                // Returns DBNull for "null", which CheckUpdateParse tests for. Other text records
                // an error and returns an empty string without moving the index.
                object functionReturnValue = "";
                skipChar(ref Str_Renamed, ref index);
                if ((Strings.Mid(Str_Renamed, index, 4) ?? "") == "null")
                {
                    functionReturnValue = System.DBNull.Value;
                    index = (int)(index + 4L);
                }
                else
                {
                    psErrors = psErrors + "Invalid null value at position " + Conversions.ToString(index) + " : " + Strings.Mid(Str_Renamed, index) + "\r\n";
                }

                return functionReturnValue;
            }
        }

        /// <summary>
        /// Builds the key up to the first ':' outside quotes. Quote characters toggle a flag and
        /// are not kept, and spaces, tabs and line breaks are dropped even inside quotes, so "a b"
        /// gives "ab". For example, "\"result\" : 1" returns "result" with the index on the value,
        /// and an unquoted key such as "result:1" works too.
        /// </summary>
        private string parseKey(ref string Str_Renamed, ref int index)
        {
            string functionReturnValue;
            checked
            {
                skipChar(ref Str_Renamed, ref index);
                string tKey = "";
                bool dq = false;
                bool sq = false;
                while (index > 0 & index <= Strings.Len(Str_Renamed))
                {
                    string c = Strings.Mid(Str_Renamed, index, 1);
                    switch (c ?? "")
                    {
                        case "\"":
                            {
                                dq = !dq;
                                index = (int)(index + 1L);
                                // After a closing quote only blanks or comments may precede the
                                // ':'; otherwise an error is recorded and the key is returned with
                                // the index still on the offending character.
                                if (!dq)
                                {
                                    skipChar(ref Str_Renamed, ref index);
                                    if ((Strings.Mid(Str_Renamed, index, 1) ?? "") != ":")
                                    {
                                        psErrors = psErrors + "Invalid Key at position " + Conversions.ToString(index) + " : " + tKey + "\r\n";
                                        return tKey;
                                    }
                                }

                                break;
                            }

                        case "'":
                            {
                                sq = !sq;
                                index = (int)(index + 1L);
                                if (!sq)
                                {
                                    skipChar(ref Str_Renamed, ref index);
                                    if ((Strings.Mid(Str_Renamed, index, 1) ?? "") != ":")
                                    {
                                        psErrors = psErrors + "Invalid Key at position " + Conversions.ToString(index) + " : " + tKey + "\r\n";
                                        return tKey;
                                    }
                                }

                                break;
                            }

                        case ":":
                            {
                                index = (int)(index + 1L);
                                if (!dq & !sq)
                                {
                                    return tKey;
                                }

                                tKey += c;
                                break;
                            }

                        default:
                            {
                                if (Strings.InStr("\r\n\r\n\t ", c) != 0)
                                {
                                }
                                else
                                {
                                    tKey += c;
                                }
                                index = (int)(index + 1L);
                                break;
                            }
                    }
                }

                functionReturnValue = tKey;
                return functionReturnValue;
            }
        }

        private void skipChar(ref string Str_Renamed, ref int index)
        {
            checked
            {
                bool inComment = default, markPending = default, isBlockComment = default;
                while (index > 0 & index <= Strings.Len(Str_Renamed))
                {
                    string ch = Strings.Mid(Str_Renamed, index, 1);
                    switch (ch ?? "")
                    {
                        case "\r":
                        case "\n":
                            {
                                // A line break ends a "//" comment but not a block comment.
                                if (!isBlockComment)
                                {
                                    markPending = false;
                                    inComment = false;
                                }
                                break;
                            }

                        case "\t":
                        case " ":
                        case "(":
                        case ")":
                            {
                                break;
                            }

                        case "/":
                            {
                                if (!isBlockComment)
                                {
                                    if (markPending)
                                    {
                                        markPending = false;
                                        inComment = true;
                                    }
                                    else
                                    {
                                        markPending = true;
                                        inComment = false;
                                        isBlockComment = false;
                                    }
                                }
                                else if (markPending)
                                {
                                    // Inside a block comment a '*' sets markPending, and this '/'
                                    // after it closes the comment.
                                    isBlockComment = false;
                                    markPending = false;
                                    inComment = false;
                                }
                                break;
                            }

                        case "*":
                            {
                                if (markPending)
                                {
                                    markPending = false;
                                    inComment = true;
                                    isBlockComment = true;
                                }
                                else
                                {
                                    markPending = true;
                                }
                                break;
                            }

                        default:
                            {
                                if (!inComment)
                                    return;
                                break;
                            }
                    }

                    index = (int)(index + 1L);
                }
            }
        }

        /// <summary>
        /// Writes a Visual Basic value as JSON text, choosing the form from VarType. DBNull becomes
        /// null, dates are quoted in their ToString form, and strings are escaped by Encode. Arrays
        /// go through multiArray. Objects are written only when their type name is "Dictionary" or
        /// "Collection". Other values use ToString with every ',' turned into '.', so 1,5 in a
        /// comma-decimal culture is written 1.5.
        /// </summary>
        private string toString_Renamed(ref object obj)
        {
            checked
            {
                string functionReturnValue;
                var tStr = new StringBuilder();
                bool first;
                int i;
                string key, str1;
                string keys;
                int max;
                string index;
                object obj2;
                object obj4;
                string text;
                string tempArr = "";
                IEnumerator records = default;
                switch (Information.VarType(RuntimeHelpers.GetObjectValue(obj)))
                {
                    case VariantType.Null:
                        {
                            tStr.Append("null");
                            break;
                        }

                    case VariantType.Date:
                        {
                            tStr.Append("\"" + Conversions.ToString(obj) + "\"");
                            break;
                        }

                    case VariantType.String:
                        {
                            tStr.Append("\"" + Encode(ref obj) + "\"");
                            break;
                        }

                    case VariantType.Object:
                        {
                            first = true;
                            if ((Versioned.TypeName(RuntimeHelpers.GetObjectValue(obj)) ?? "") == "Dictionary")
                            {
                                tStr.Append("{");
                                keys = Conversions.ToString(NewLateBinding.LateGet(obj, null, "keys", new object[0], null, null, null));
                                max = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(obj, null, "Count", new object[0], null, null, null), 1));
                                for (i = 0; i <= max; i = checked(i + 1))
                                {
                                    if (first)
                                        first = false;
                                    else
                                    {
                                        tStr.Append(",");
                                    }

                                    key = Conversions.ToString(keys[i]);
                                    StringBuilder argsb = tStr;
                                    string args = "\"";
                                    str1 = key;
                                    string args1 = "\":";
                                    obj4 = obj;
                                    // Each value is fetched by key through late binding, written
                                    // recursively, and then set back through Item.
                                    obj2 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(obj4, null, "Item", new object[] { index = key }, null, null, null));
                                    text = toString_Renamed(ref obj2);
                                    NewLateBinding.LateSetComplex(obj4, null, "Item", new object[] { index, obj2 }, null, null, true, false);
                                    argsb.Append(args + str1 + args1 + text);
                                }

                                tStr.Append("}");
                            }
                            else if ((Versioned.TypeName(RuntimeHelpers.GetObjectValue(obj)) ?? "") == "Collection")
                            {
                                tStr.Append("[");
                                try
                                {
                                    records = ((IEnumerable)obj).GetEnumerator();
                                    while (records.MoveNext())
                                    {
                                        // Collection items are turned into strings before they are
                                        // written, so every element comes out quoted: numbers 1
                                        // and 2 give ["1","2"].
                                        str1 = Conversions.ToString(records.Current);
                                        if (first)
                                            first = false;
                                        else
                                        {
                                            tStr.Append(",");
                                        }
                                        obj2 = str1;
                                        text = toString_Renamed(ref obj2);
                                        str1 = Conversions.ToString(obj2);
                                        tStr.Append(text);
                                    }
                                }
                                finally
                                {
                                    if (records is IDisposable)
                                        (records as IDisposable).Dispose();
                                }

                                tStr.Append("]");
                            }

                            break;
                        }

                    case VariantType.Boolean:
                        {
                            if (Conversions.ToBoolean(obj))
                                tStr.Append("true");
                            else
                            {
                                tStr.Append("false");
                            }

                            break;
                        }

                    case VariantType.Array:
                    case VariantType.Array | VariantType.Object:
                        {
                            // Starts the recursion at dimension 1 with no outer indices.
                            obj2 = 1;
                            obj4 = "";
                            object tempArrObj = tempArr;
                            object arrayText = multiArray(ref obj, ref obj2, ref obj4, ref tempArrObj);
                            tempArr = Conversions.ToString(tempArrObj);
                            tStr.Append(RuntimeHelpers.GetObjectValue(arrayText));
                            break;
                        }

                    default:
                        {
                            tStr.Append(Strings.Replace(Conversions.ToString(obj), ",", ".", 1, -1, CompareMethod.Binary));
                            break;
                        }
                }

                functionReturnValue = tStr.ToString();
                tStr = null;
                return functionReturnValue;
            }
        }

        // JSON text of an array of any rank: dimension iBC (from 1) is written as a list for the indices of
        // the outer dimensions in sPS ("i,j,..."); the innermost dimension holds the values.
        private object multiArray(ref object aBD, ref object iBC, ref object sPS, ref object fPT)
        {
            // For a 2 x 2 array {{1,2},{3,4}} with lower bounds 0, dimension 1 runs i = 0 and 1.
            // Each i recurses into dimension 2 with indices "0" or "1", which reads items "0,0"
            // and "0,1" and so on, giving [[1,2],[3,4]]. The index list is carried as text and
            // split back into integers for GetValue.
            var values = (System.Array)aBD;
            int dimension = Conversions.ToInteger(iBC);
            string outer = Conversions.ToString(sPS);
            var tStr = new StringBuilder("[");
            for (int i = values.GetLowerBound(dimension - 1); i <= values.GetUpperBound(dimension - 1); i++)
            {
                // The builder starts as "[" of length 1, so a comma goes before every element but
                // the first.
                if (tStr.Length > 1)
                    tStr.Append(",");
                string indices = outer.Length == 0 ? Conversions.ToString(i) : outer + "," + Conversions.ToString(i);
                if (dimension < values.Rank)
                {
                    object next = dimension + 1;
                    object nextIndices = indices;
                    tStr.Append(multiArray(ref aBD, ref next, ref nextIndices, ref fPT));
                }
                else
                {
                    object item = values.GetValue(Array.ConvertAll(indices.Split(','), int.Parse));
                    tStr.Append(toString_Renamed(ref item));
                }
            }
            return tStr.Append("]").ToString();
        }

        private string Encode(ref object Str_Renamed)
        {
            string functionReturnValue;
            checked
            {
                var tStr = new StringBuilder();
                int i, j;
                // Parallel tables: quote, backslash, slash, backspace, form feed, line feed,
                // carriage return and tab are written as a backslash plus the character at the
                // same position in replaceChars. For example, "a/b" becomes "a\/b".
                object backslashChars = new object[] { 34, 92, 47, 8, 12, 10, 13, 9 };
                object replaceChars = new object[] { 34, 92, 47, 98, 102, 110, 114, 116 };
                string c;
                bool found;
                int cAsc;
                int l = Strings.Len(RuntimeHelpers.GetObjectValue(Str_Renamed));
                var loopTo = l;
                for (i = 1; i <= loopTo; i = (int)(i + 1L))
                {
                    found = true;
                    c = Strings.Mid(Conversions.ToString(Str_Renamed), i, 1);
                    j = 0;
                    do
                    {
                        if ((c ?? "") == (Conversions.ToString(Strings.Chr(Conversions.ToInteger(NewLateBinding.LateIndexGet(backslashChars, new object[] { j }, null))))))
                        {
                            tStr.Append("\\" + Conversions.ToString(Strings.Chr(Conversions.ToInteger(NewLateBinding.LateIndexGet(replaceChars, new object[] { j }, null)))));
                            found = false;
                            break;
                        }
                        j = (int)(j + 1L);
                    }
                    while (j <= 7);
                    if (found)
                    {
                        cAsc = Strings.AscW(c);
                        if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectGreater(cAsc, 31, false), Operators.CompareObjectLess(cAsc, 127, false))))
                            tStr.Append(c);
                        else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(cAsc, -1, false), Operators.CompareObjectLess(cAsc, 65535, false))))
                            tStr.Append("\\u" + new string('0', (int)(4 - Strings.Len(Conversion.Hex(RuntimeHelpers.GetObjectValue(cAsc))))) + Conversion.Hex(RuntimeHelpers.GetObjectValue(cAsc)));
                    }
                }
                functionReturnValue = tStr.ToString();
                tStr = null;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Builds JSON from flat text. '|' separates records, and within a record '~' alternates
        /// field names and values. For example, "a~1~b~2|a~3" gives records {"a":"1","b":"2"} and
        /// {"a":"3"} with RecordCount "2". The whole result is wrapped in "( ... )", and empty
        /// input gives "null". Values are escaped by toUnicode and names are written as they are.
        /// </summary>
        private string StringToJSON(ref string st)
        {
            string record;
            var strJson = new StringBuilder();
            int i = 0;
            if ((st ?? "") == "")
                return "null";
            checked
            {
                object dt = Strings.Split(st, "|", -1, CompareMethod.Binary);
                int start = Information.LBound((System.Array)dt, 1);
                int finish = Information.UBound((System.Array)dt, 1);
                i = start;
                for (; i <= finish; i = (int)(i + 1L))
                {
                    record = "";
                    object value = Strings.Split(Conversions.ToString(NewLateBinding.LateIndexGet(dt, new object[] { i }, null)), "~", -1, CompareMethod.Binary);
                    int start2 = Information.LBound((System.Array)value, 1);
                    int finish2 = Information.UBound((System.Array)value, 1);
                    // Steps two at a time, reading name j and value j + 1, so each record needs an
                    // even number of '~' fields.
                    for (var j = start2; j <= finish2; j = (int)(j + 2L))
                    {
                        object v = RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(record, Interaction.IIf(Operators.CompareString(record, "", false) != 0, ",", "")), "\""), RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[] { j }, null))), "\":\""));
                        string payload = Conversions.ToString(Operators.ConcatenateObject(NewLateBinding.LateIndexGet(value, new object[] { j + 1 }, null), ""));
                        record = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(v, toUnicode(ref payload)), "\""));
                    }

                    // The first record gets no separator; every later one is preceded by ",\r\n".
                    strJson.Append(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Interaction.IIf(Operators.CompareString(Strings.Trim(strJson.ToString()), "", false) != 0, ",\r\n", ""), "{"), record), "}"));
                }

                // After the loop i is one past the last index, which with the 0-based Split equals
                // the number of records.
                return "( {\"Records\": [\r\n" + strJson.ToString() + "\r\n], \"RecordCount\":\"" + Conversions.ToString(i) + "\" } )";
            }
        }

        private string toUnicode(ref string Str_Renamed)
        {
            string functionReturnValue;
            checked
            {
                int i;
                var tStr = new StringBuilder();
                short cAsc;
                var loopTo = Strings.Len(Str_Renamed);
                for (i = 1; i <= loopTo; i = (int)(i + 1L))
                {
                    cAsc = (short)Strings.Asc(Strings.Mid(Str_Renamed, i, 1));
                    var switchVal = cAsc;
                    if (switchVal == 8)
                    {
                        tStr.Append("\\b");
                    }
                    else if (switchVal == 9)
                    {
                        tStr.Append("\\t");
                    }
                    else if (switchVal == 10)
                    {
                        tStr.Append("\\n");
                    }
                    else if (switchVal == 12)
                    {
                        tStr.Append("\\f");
                    }
                    else if (switchVal == 13)
                    {
                        tStr.Append("\\r");
                    }
                    else if (switchVal == 34)
                    {
                        tStr.Append("\\\"");
                    }
                    else if (switchVal == 39)
                    {
                        tStr.Append("\\'");
                    }
                    else if (switchVal == 92)
                    {
                        tStr.Append("\\\\");
                    }
                    else
                    {
                        {
                            if (switchVal == 123 || switchVal == 125)
                            {
                                tStr.Append("\\u" + Strings.Right("0000" + Conversion.Hex(cAsc), 4));
                            }
                            else if (cAsc < 32 | cAsc > 127)
                            {
                                tStr.Append("\\u" + Strings.Right("0000" + Conversion.Hex(cAsc), 4));
                            }
                            else
                            {
                                tStr.Append(Strings.Chr(cAsc));
                            }
                        }
                    }
                }

                functionReturnValue = tStr.ToString();
                tStr = null;
                return functionReturnValue;
            }
        }

        private void Class_Initialize_Renamed()
        {
            // Runs from the constructor; everything else waits for Initialize.
            psErrors = "";
        }

        /// <summary>
        /// Sets what the licence object needs before its first check: the registry key name under which
        /// the activation is kept, the product id, the interface language (it loads ModulePub's texts)
        /// and the addresses of the licence server and of the update server. The user's stored e-mail,
        /// code, name and proxy are read back.
        /// </summary>
        public void Initialize(string keyRegName, int productID, string language, string licenceServerUrl, string updateServerUrl)
        {
            // Must run before any other member that uses the registry, the texts, the server
            // addresses or the activation window.
            KEY_REG_NAME = keyRegName;
            m_productID = productID;
            m_Language = language;
            // The language texts must be loaded before the Lr calls below read them.
            ModulePub.LoadResourcesFromDictionary(ref m_Language);
            mURL = licenceServerUrl;
            // The addresses are plain concatenations, so licenceServerUrl must end with a
            // separator. A base ending in "/api/" gives ".../api/activate" and
            // ".../api/deactivate".
            mURL_Activation = licenceServerUrl + "activate";
            mURL_Deactivation = licenceServerUrl + "deactivate";
            mURL_Updates = updateServerUrl;

            object text = "";
            // Texts are fetched by their number in ModulePub's table, each with the same empty
            // default.
            m_texttrial = ModulePub.Lr(19, ref text);
            Res_A_field_is_missing = ModulePub.Lr(21, ref text);
            Res_Activation_not_authorized = ModulePub.Lr(22, ref text);
            Res_Order_Item_Not_Found = ModulePub.Lr(23, ref text);
            Res_Multiple_matching = ModulePub.Lr(24, ref text);
            Res_Success = ModulePub.Lr(25, ref text);
            Res_Codice_Articolo = ModulePub.Lr(26, ref text);
            Res_Riattivazione = ModulePub.Lr(27, ref text);
            Res_Email_NonValida = ModulePub.Lr(28, ref text);
            Res_ActiovationCode_NonValido = ModulePub.Lr(29, ref text);
            Res_Versione_NonValida = ModulePub.Lr(30, ref text);

            m_email = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_EMAIL, "");
            m_activationCode = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_CODE, "");
            m_NameUser = Interaction.GetSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_NAMEUSER, "");
            string address = "", port = "", user = "", pass = "";
            // Passing m_proxy_use by reference lets ProxyGet fill it, along with the trimmed
            // address, port, user and password fields.
            ProxyGet(ref m_proxy_use, ref address, ref port, ref user, ref pass);
            // Created once and reused by ShowWindowActivation and MsgBoxOver.
            _FRM_ACTIVATION = new FRM_ACTIVATION();
        }

        /// <summary>
        /// Deletes the activation data kept in the registry (the whole section) and checks again.
        /// </summary>
        public void settingDelete()
        {
            try
            {
                // Removes the whole REG section, including e-mail, code, record and proxy values.
                Interaction.DeleteSetting(KEY_REG_NAME, KEY_REG_SECTON);
            }
            catch (ArgumentException)
            {
                // nothing stored yet
            }
            // With the record gone, Check reports the product as not activated and recomputes the
            // trial countdown.
            Check();
        }

        public Class_WPActivation()
        {
            Class_Initialize_Renamed();
        }

        private void Class_Terminate_Renamed()
        {
        }

        // GESTIONE DEL FILE SU DISCO
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void SaveSettingF(ref string strFileName, ref string code)
        {
            // Writes the code, a '*' and the drive serial as bytes of the system default ANSI
            // encoding, one decimal byte value per line. It uses file number 1 for the whole
            // write.
            byte[] ByteArray = Encoding.Default.GetBytes(Strings.Trim(code + "*" + Conversions.ToString(hdSerial())));
            FileSystem.FileOpen(1, strFileName, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            short i;
            checked
            {
                short loopTo = (short)Information.UBound((System.Array)ByteArray, 1);
                for (i = 0; i <= loopTo; i = (short)(i + 1))
                    FileSystem.WriteLine(1, ByteArray[i]);
            }
            FileSystem.FileClose(1);
        }

        /// <summary>
        /// Run after a 200 activation reply has set m_expirationDate_a and m_duration; Check later
        /// reads back what this writes.
        /// </summary>
        public void SalvaRegistroVersioneAttuale()
        {
            // cifra la versione attuale e il serial del computer, la registra
            // vi accede a registro
            string fr;
            string currenthd = "";
            currenthd =Conversions.ToString( hdSerial());
            // In a custom date format '/' stands for the culture's date separator, so any '-' that
            // produces is turned back into '/'. That keeps the expiry within the characters Cript
            // can encode.
            string exptime = m_expirationDate_a.ToString("yyyy/MM/dd").Replace("-", "/");
            // Field order must match what Check expects: version, drive serial, expiry, duration.
            // With four fields Check reads all of them.
            string evenrydecript = m_version + "|" + currenthd + "|" + exptime + "|" + Conversions.ToString((int)m_duration);
            fr = Cript(ref evenrydecript);
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_VERSION, fr); // con seriale
            Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, KEY_REG_DATE, Conversions.ToString(DateAndTime.Now)); // data attivazione
            DateTime ora = DateAndTime.Now;
            DateTime lrd = Conversions.ToDate(Interaction.GetSetting(My.MyProject.Application.Info.AssemblyName, "Param", "LRD", "1/1/2000"));
            DateTime frd = Conversions.ToDate(Interaction.GetSetting(My.MyProject.Application.Info.AssemblyName, "Param", "FRD", "1/1/2000"));
            // LRD and FRD are set to the current time only when LRD, read from the Param section
            // under the assembly name, still holds the default used for an unset value.
            if (DateTime.Compare(lrd, Conversions.ToDate("1/1/2000")) == 0)
            {
                Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "LRD", Conversions.ToString(ora));
                Interaction.SaveSetting(KEY_REG_NAME, KEY_REG_SECTON, "FRD", Conversions.ToString(ora));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public string GetSettingF(ref int HDS)
        {
            // Reads the file written in SaveSettingF's one-byte-per-line format from the program
            // folder. It decodes the bytes with Encoding.Unicode and returns the text after the
            // first '*'. A missing file gives an empty string, and so does any exception,
            // including text with no '*', after closing file number 1.
            checked
            {
                ProjectData.ClearProjectError();
                string functionReturnValue;
                try
                {
                    string fziip = m_pathExe + "\\waiting.png";
                    short q;
                    var TempArray = new byte[1];
                    q = -1;
                    if (ModulePub.FileExists(ref fziip) != 0)
                    {
                        FileSystem.FileOpen(1, fziip, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
                        while (!FileSystem.EOF(1))
                        {
                            q = (short)(q + 1);
                            // Grows the byte array by one element per line read, keeping the bytes
                            // already stored.
                            TempArray = (byte[])Utils.CopyArray(TempArray, new byte[q + 1]);
                            var buffer = FileSystem.LineInput(1);
                            TempArray[q] = Conversions.ToByte(buffer);
                        }
                        FileSystem.FileClose(1);
                        functionReturnValue = Strings.Split(Encoding.Unicode.GetString(TempArray), "*", -1, CompareMethod.Binary)[1];
                    }
                    else
                        functionReturnValue = "";
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var exc = ex;
                    functionReturnValue = "";
                    FileSystem.FileClose(1);
                    ProjectData.ClearProjectError();
                }
                return functionReturnValue;
            }
        }

        /// <summary>
        /// Reads the serial number of the drive that holds the program folder through the COM
        /// Scripting.FileSystemObject, using late binding. It returns the absolute value, so a
        /// negative serial comes back positive. A drive that is not ready throws, and Check lets
        /// that exception pass.
        /// </summary>
        public int hdSerial()
        {
            int funcResult;
            // SERIALE DEL DISCO RIGIDO
            object fileSystemObject = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("Scripting.FileSystemObject", ""));
            string startupPath = Application.StartupPath;
            object[] driveArgs = new object[]
                {
                NewLateBinding.LateGet(fileSystemObject, null, "GetDriveName", new object[] { startupPath }, null, null, null)
                };
            // The late-bound GetDrive call may write back to its argument. When copyBack reports
            // that, the argument value is passed back through GetDriveName.
            bool[] copyBack = new bool[] { true };
            object drive = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(fileSystemObject, null, "GetDrive", driveArgs, null, null, copyBack));
            if (copyBack[0])
                NewLateBinding.LateSetComplex(fileSystemObject, null, "GetDriveName", new object[] { startupPath, driveArgs[0] }, null, null, true, false);
            if (Conversions.ToBoolean(NewLateBinding.LateGet(drive, null, "IsReady", new object[0], null, null, null)))
                funcResult = Conversions.ToInteger(NewLateBinding.LateGet(drive, null, "SerialNumber", new object[0], null, null, null));
            else
            {
                throw new Exception("Drive not ready");
            }
            drive = null;
            return Math.Abs(funcResult);
        }

        public object GetVolumeInformation(object strPATH)
        {
            // restituisce il serial number del volume
            string strPath = Conversions.ToString(strPATH);
            // Asks WMI's Win32_LogicalDisk for the volume serial of the drive whose device id is
            // written in the query text. Get throws when that drive does not exist.
            ManagementObject driveInfo = new ManagementObject("win32_logicaldisk.deviceid=\"l:\"");
            driveInfo.Get();
            string wintelDriveSerial = driveInfo["VolumeSerialNumber"].ToString();
            // VolumeSerialNumber is hex text. Convert.ToInt32 with base 16 reads values of
            // 0x80000000 and above as negative numbers, so "FFFFFFFF" gives -1 and then 1 after
            // Math.Abs.
            int number = Convert.ToInt32(wintelDriveSerial, 16);
            return Math.Abs(number);
        }

        public void VersioneTrial(bool upd = false)
        {
            // pasre versione 
            ClassTrial obj = new ClassTrial();
            // Uses the same first two version parts as Check, so both ask ClassTrial about the
            // same version.
            var versionParts = Strings.Split(m_version, ".", -1, CompareMethod.Binary);
            short S = Conversions.ToShort(NewLateBinding.LateIndexGet(versionParts, new object[] { 0 }, null));
            short N = Conversions.ToShort(NewLateBinding.LateIndexGet(versionParts, new object[] { 1 }, null));
            m_CountDown = obj.CercaGiorniRimasti(m_keyregsoft, m_daytrial, S, N);
            m_trial = true;
            if (upd)
            {

                // With upd, ClassTrial also receives the key and trial length through TrUpdDT, and
                // a plain confirmation box follows.
                obj.TrUpdDT(m_keyregsoft, KeyRegSoft_DTR);
                Interaction.MsgBox("Ok!", MsgBoxStyle.ApplicationModal);
            }

        }
    }
}
