/*
 * Holds a process-wide table of interface text in four languages and the lookup that reads it,
 * alongside WinInet declarations for opening and closing internet handles and a file-existence
 * check. LoadResourcesFromDictionary builds semicolon-separated rows, picks a column from the
 * language code, and copies each row's number and chosen text into the shared ResFile table. Lr
 * then searches that table by number and falls back to the caller's default text. Translated text
 * only comes back after a load, since before it the table is empty and every lookup returns the
 * default.
 */
using System.Collections.Generic;
using System;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
namespace RenbeRel
{
    static class ModulePub
    {
        /// <summary>
        /// Access type for InternetOpen that uses the proxy settings configured on the system.
        /// </summary>
        public const short INTERNET_OPEN_TYPE_PRECONFIG = 0;
        /// <summary>
        /// Binds the ANSI entry point, and VBByRefStr passes each string by reference the way
        /// Visual Basic does, so callers must pass string variables. The returned handle is an int,
        /// zero on failure, that is passed to InternetOpenUrl and later to InternetCloseHandle.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetOpenA", ExactSpelling = true, SetLastError = true,  CharSet=CharSet.Ansi)]
        public extern static int InternetOpen([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszAgent, int dwAccessType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszProxyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszProxyBypass, int dwFlags);

        /// <summary>
        /// Flag for InternetOpenUrl that fetches from the server instead of the local cache; it is
        /// the sign bit, which is why it is written as the most negative int.
        /// </summary>
        public const int INTERNET_FLAG_RELOAD = -2147483648;
        /// <summary>
        /// Opens a URL on a handle from InternetOpen, with the flags below OR-ed together into
        /// dwFlags; the result is a second handle that also has to be closed.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetOpenUrlA", ExactSpelling = true, SetLastError = true,  CharSet=CharSet.Ansi)]
        public extern static int InternetOpenUrl(int hInet, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszUrl, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszHeaders, int dwHeadersLength, int dwFlags, int dwContext);
        public const int INTERNET_FLAG_KEEP_CONNECTION = 4194304;
        public const int INTERNET_FLAG_NO_CACHE_WRITE = 67108864;
        /// <summary>
        /// Releases a handle from either open call and returns nonzero on success.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetCloseHandle", ExactSpelling = true, SetLastError = true,  CharSet=CharSet.Ansi)]
        public extern static int InternetCloseHandle(int hInet);
        /// <summary>
        /// The loaded text table: Count is the number of rows, and Res holds one more slot than
        /// that because row data starts at index 1.
        /// </summary>
        public struct ResourceType
        {
            public string Lenguage;
            public ResCore[] Res;
            public int Count;
        }

        /// <summary>
        /// One row of the table, where ID comes from a row's first field and Value is the text from
        /// the chosen language column.
        /// </summary>
        public struct ResCore
        {
            public int ID;
            public string Value;
            public string Value1;
        }

        /// <summary>
        /// Shared state between the loader and Lr; as a static struct it starts with Res null until
        /// LoadResourcesFromDictionary runs.
        /// </summary>
        public static ResourceType ResFile;

        /// <summary>
        /// The text with this ID in the table of the loaded language, or the default given when the
        /// table is not loaded or has no text for it.
        /// </summary>
        public static string Lr(int id, ref object defaultText)
        {
            // Before any load Res is null, so every id falls through to the default.
            if (ResFile.Res != null)
            {
                // Starts at 1 because the loader fills rows from index 1 and leaves slot 0 at its
                // default values.
                for (int i = 1; i < ResFile.Res.Length; i++)
                {
                    // A matching ID whose text is null or empty is skipped, and the search goes
                    // on; for example, after loading "IT", id 20 returns "Chiudi".
                    if (ResFile.Res[i].ID == id && !string.IsNullOrEmpty(ResFile.Res[i].Value))
                        return ResFile.Res[i].Value;
                }
            }
            // Convert.ToString turns a null default into an empty string, so the result is never
            // null.
            return Convert.ToString(defaultText);
        }

        /// <summary>
        /// Reports existence as a numeric flag, 1 when the file exists and 0 otherwise.
        /// </summary>
        public static short FileExists(ref string path)
        {
            return (short)(System.IO.File.Exists(path) ? 1 : 0);
        }
        /// <summary>
        /// Rebuilt on every load: row 0 lists the language codes, and each other row is an ID
        /// followed by one text per language, in the order IT, EN, ES, RO.
        /// </summary>
        public static List<string> LngDictionary;
        /// <summary>
        /// Upper-cases the caller's code in place, so the variable passed by ref also changes.
        /// </summary>
        public static void LoadResourcesFromDictionary(ref string Lng)
        {
            int i, j;
            // set the language for the interface
            Lng = Strings.UCase(Lng);

            //array with custom strings language

            LngDictionary = new List<string>();
            // Header row: field 0 is its ID, and fields 1 to 4 name the language of each column,
            // matching the column numbers set in the switch below.
            LngDictionary.Add("1;IT;EN;ES;RO");
            LngDictionary.Add("10;Licenza a;License to;Licencia a nombre de;Licenta pentru");
            LngDictionary.Add("11;Registrato;Registered;Registrado;Inregistrat");
            LngDictionary.Add("12;Non registrato;Not registered;Sin registrar;Neinregistrat");
            LngDictionary.Add("13;Attivazione;Activation;Activación;Activare");
            LngDictionary.Add("14;Dopo aver acquistato il software sara' comunicato tramite email il codice di attivazione (License Key). Lo stesso codice si trova nella propria area riservata.;After purchasing the software, the activation code (license key) will be sent to you by email. You can also find the same code into your account.;Después de haber comprado el software recibirá un correo electrónico con el código de activación (License Key). Dicho código lo encontrará también en su área reservada.;Dupa achizitionarea softului, codul de activare (License Key) va fi trimis prin e-mail. De asemenea, codul de activare este prezent in contul dvs. de utilizator.");
            LngDictionary.Add("15;License Key;License Key;Clave de licencia;License Key");
            LngDictionary.Add("16;Dopo aver inserito: EMAIL e LICENSE KEY cliccare su ATTIVA. E' richiesta una connessione ad internet.;After entering: EMAIL and LICENSE KEY click on ACTIVATE. An internet connection is required.;Luego de indicar su EMAIL y su CLAVE DE LICENCIA haga clic en ACTIVAR. Es necesaria la conexión a internet.;Dupa introducere: EMAIL și LICENSE KEY, faceti clic pe ACTIVARE. Este necesara o conexiune la internet.");
            LngDictionary.Add("17;Attiva;Activate;Activar;Activati");
            LngDictionary.Add("18;Disattiva;Deactivate;Desactivar;Dezactivati");
            LngDictionary.Add("19;Freeware;Freeware;Freeware;Freeware");
            LngDictionary.Add("20;Chiudi;Close;Cerrar;Inchide");
            LngDictionary.Add("21;Campo articolo non trovato.;A field Is missing;Falta un espacio;Campul articolului nu a fost gasit.");
            LngDictionary.Add("22;Attivazione non autorizzata.;Activation Not authorized;Activación no autorizada;Activare neautorizata.");
            LngDictionary.Add("23;Articolo, ordine, prodotto non trovato nel database.;Order item, order, product Not found in the database;El artículo/orden/pedido no ha sido hallado en el database.;Articolul, comanda, produsul nu a fost gasit in baza de date.");
            LngDictionary.Add("24;Articoli multipli.;Multiple matching items/orders/products found.;Varios productos encontrados;Elemente multiple.");
            LngDictionary.Add("25;Operazione eseguita con successo.;Success;Operación realizada con éxito;Operatie efectuata cu succes.");
            LngDictionary.Add("26;Codice articolo.;Article code;Código artículo;Cod articol");
            LngDictionary.Add("27;Prodotto attivato. Riattivarlo?;Product already activated. Activate?;Producto ya activado. ¿Reactivarlo?;Produsul este deja activat. Rectivati?");
            LngDictionary.Add("28;Email non valida;Invalid Email;Email incorrecto;E-mail invalid");
            LngDictionary.Add("29;Codice attivazione non valido;Invalid activation code;Código de activación incorrecto;Cod de activare nevalid");
            LngDictionary.Add("30;Numero versione non valido;Version number Incorrect;Número de versión incorrecto;Numar versiune incorect");
            LngDictionary.Add("31;http://www.softvendor.example/it/;http://www.softvendor.example/en/;http://www.softvendor.example/es/;http://www.softvendor.example/ro/");
            LngDictionary.Add("32;****;***;****;****");
            LngDictionary.Add("50;Prodotto ID;Product ID;ID del Producto;ID produs");
            LngDictionary.Add("51;Nome utente;Username;Nombre del usuario;Nume utilizator");
            LngDictionary.Add("52;Stato licenza;License state;Estado de la licencia;Statusul licentei");
            LngDictionary.Add("53;Per le informazioni sugli aggiornamenti è richiesta una connessione a internet attiva;For information about upgrades Is required an active Internet connection;Para información sobre las actualizaciones es necesario conectarse a internet.;Pentru informatii despre actualizari, este necesara o conexiune activa la internet");
            LngDictionary.Add("54;Stato attivazione;Activation state;Estado de activación;Status activare");
            LngDictionary.Add("55;Versione disponibile;Version available;Versión disponible;Versiune disponibila");
            LngDictionary.Add("56;Utente abilitato per gli aggiornamenti;User enabled for upgrades;Usuario autorizado para actualizar;Utilizator abilitat pentru actualizari");
            LngDictionary.Add("57;Utente può attivare fino alla versione;User can activate up to version;El usuario puede activar la versión;Utilizatorul poate activa pana la versiunea");
            LngDictionary.Add("58;Versione;Version;Versión;Versiune");
            LngDictionary.Add("59;Il piano di aggiornamenti scade il;Maintenance plan ends;Su plan de actualizaciones vence el;Planul de actualizari expira la");
            LngDictionary.Add("60;Codice attivazione;Activation code;Código de activación;Cod de activare");
            LngDictionary.Add("61;Controllo connessione Internet in corso....ATTENDERE;Internet connection check in progress .... WAIT;Controlando la conexión a internet…ESPERE;Verificarea conexiunii la Internet .... ASTEAPTA");
            LngDictionary.Add("62;Tipo di aggiornamento;Upgrade type;tipo de actualización;Tipul de actualizare");
            LngDictionary.Add("63;Aggiornamento disponibile;Upgrade available;Actualización disponible;Actualizare disponibila;Actualizare disponibila");
            LngDictionary.Add("64;Versione aggiornata;Version updated;Versión actualizada;Versiune actualizata");
            LngDictionary.Add("65;Aggiornamento scade tra giorni:;Upgrade ends in Days:;La actualización se vence en estos días;Actualizarea expira in zile:");
            LngDictionary.Add("66;Aggiornamento scaduto;Updated exipered;Actualización vencida;Actualizarea a expirat");
            LngDictionary.Add("67;Dal menu help oppure click sulla status bar in notifica aggiornamento;By help menu Or click on the status bar in update notification;En el menú de ayuda o clicando en la barra de estado sobre el aviso de actualización.;Din meniul de ajutor sau faceti clic pe bara de stare din notificarea de actualizare");
            LngDictionary.Add("68;Contattaci questo eseguibile è corrotto;Contact this executable Is corrupted;Contact this executable Is corrupted;Contactati-ne acest executabil este corupt");
            LngDictionary.Add("69;Ho letto e accetto la licenza d'uso;I have read and accept the user license;He leido y acepto la licencia;Am citit și accept licența");

            // index of custom language
            j = 2;
            // InStr is only a substring test on the header, so the switch still decides the
            // column. A code like "FR" or "T" matches no case, so j stays 2 and English is used.
            if (Strings.InStr(LngDictionary[0], Lng) > 0)
            {
                switch (Strings.UCase(Lng) ?? "")
                {
                    case "IT":
                        {
                            j = 1;
                            break;
                        }

                    case "EN":
                        {
                            j = 2;
                            break;
                        }

                    case "ES":
                        {
                            j = 3;
                            break;
                        }

                    case "RO":
                        {
                            j = 4;
                            break;
                        }
                }
            }

            // Stores each usable string to language dictionary
            ResFile.Count = LngDictionary.Count;
            // Length Count + 1 puts rows at 1..Count and leaves slot 0 empty, matching Lr's loop
            // start; Resize keeps existing entries, so a second load reuses the same array.
            Array.Resize(ref ResFile.Res, ResFile.Count + 1);
            // The counter is bumped before each store, so the first dictionary row lands at index
            // 1.
            i = 0;
            foreach (var line in LngDictionary)
            {
                // Get number Item
                i = i + 1;
                // Val reads the number in field 0, so a row like "20;Chiudi;..." gets ID 20 and
                // the header row gets ID 1.
                ResFile.Res[i].ID = (int)Math.Round(Conversion.Val((line.Split(';'))[0]));
                // Indexing column j fails on a row with fewer than j + 1 fields.
                try
                {
                    // When that happens the exception is swallowed and this slot's Value stays as
                    // it was (null on a first load), so Lr returns the default for that ID.
                    ResFile.Res[i].Value = (line.Split(';'))[j];
                }
                catch (Exception)
                {
                }
            }

        }

    }
}
