using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic.CompilerServices;

namespace RalleLix
{
    // Yearly-maintenance expiry notifier for DormeTo desktop apps (app-agnostic module).
    //   - an info bar is offered within 30 days BEFORE the expiry date and up to 30 days AFTER it,
    //     excluding the expiry day itself; past that, it reappears once per 60-day block;
    //   - dismissable until the next milestone (state in HKCU\Software\Dormeto\Maintenance);
    //   - the "Renew" button opens https://www.dormeto.eu.
    public sealed class Maintenance
    {
        private const string REG_PATH = "Software\\Dormeto\\Maintenance";
        /// <summary>
        /// This value sets both windows: the pre-expiry warning (d 1..30) and the post-expiry
        /// window (d 0..-30) in MilestoneKey.
        /// </summary>
        private const int WARN_DAYS_BEFORE = 30;
        // Post-expiry cadence: past the 30-day post-expiry window the banner reappears once per 60-day block.
        private const int PERIODIC_DAYS = 60;

        // Renewal page
        private const string RENEW_URL = "https://www.dormeto.eu";

        // Current product language (ClassTranslate.CurrentLanguage); fallback EN.
        public static string CurrentLang()
        {
            try
            {
                // The language comes from the same source as the promo module, with the same trim
                // and upper-case normalisation.
                string lg = Dormeto.Translation.ClassTranslate.Translate().CurrentLanguage;
                return string.IsNullOrWhiteSpace(lg) ? "EN" : lg.Trim().ToUpperInvariant();
            }
            catch
            {
                return "EN";
            }
        }

        // Anti-rollback: "today" is the later of the real system date and a HIGH-WATER MARK of the newest
        // date this module has ever observed (HKCU\Software\Dormeto\Maintenance\<productKey>_Seen = "yyyy-MM-dd").
        // Turning the clock back after having seen a later date keeps the newest date as today.
        // A FUTURE system date (> mark) is taken at face value and becomes the new mark.
        // Clearing = delete the two values (see ResetFlag).
        private static DateTime EffectiveToday(string productKey)
        {
            // Only the date is used, without time of day, so all comparisons work in whole days.
            DateTime realNow = DateTime.Today;
            try
            {
                string seenName = productKey + "_Seen";
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH))
                {
                    if (key != null)
                    {
                        object v = key.GetValue(seenName);
                        DateTime lastSeen;
                        // A stored value that does not parse is ignored. The real date is then
                        // used and overwrites the stored value below.
                        if (v != null && DateTime.TryParse(v.ToString(), out lastSeen))
                        {
                            // The later of the two dates wins. For example, mark 2025-03-10 and
                            // clock 2025-02-01 gives today = 2025-03-10.
                            if (DateTime.Compare(lastSeen, realNow) > 0)
                                realNow = lastSeen;
                        }
                    }
                }
                // The mark is rewritten on every call, including every DaysLeft call. A read-only
                // query therefore also advances the high-water mark to the real date when that
                // date is later.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH))
                {
                    // The invariant "yyyy-MM-dd" form is written so that the next read parses the
                    // same date back.
                    key.SetValue(seenName, realNow.ToString("yyyy-MM-dd"), RegistryValueKind.String);
                }
            }
            catch
            {
                // any registry failure: keep the date determined so far
            }
            return realNow;
        }

        // Days from the effective "today" to the expiry date (negative once expired).
        public static int DaysLeft(string productKey, DateTime expiry)
        {
            // The value is positive before expiry, zero on the expiry day and negative after. For
            // example, expiry 2025-06-30 with effective today 2025-06-20 gives 10.
            return (expiry.Date - EffectiveToday(productKey).Date).Days;
        }

        // Milestone stage for the current countdown, "" when nothing applies: "PRE" within 30 days
        // before, "EXP" from the expiry day up to 30 days after it, then
        // "PER<k>" for each 60-day block past that: k = (-days_left - 31) / 60, so PER0 = days_left
        // -31..-90, PER1 = -91..-150, etc.
        // ShouldShow shows the banner again exactly when this value CHANGES vs the dismissed one.
        private static string MilestoneKey(int d)
        {
            // Ranges: d > 30 gives "" (nothing), 1..30 gives PRE, 0..-30 gives EXP, and below -30
            // gives a periodic block.
            if (d > WARN_DAYS_BEFORE)
                return "";
            if (d > 0)
                return "PRE";
            if (d >= -WARN_DAYS_BEFORE)
                return "EXP";
            // checked guards the negation, since -int.MinValue overflows. An overflow throws here
            // and ShouldShow turns it into false. Example: d = -31 gives 0/60 = 0, d = -91 gives
            // 60/60 = 1.
            int block = checked(-d - WARN_DAYS_BEFORE - 1) / PERIODIC_DAYS;
            return "PER" + Conversions.ToString(block);
        }

        public static bool ShouldShow(string productKey, DateTime expiry)
        {
            try
            {
                // Expiry dates up to and including 2020-01-01 never show a bar.
                if (DateTime.Compare(expiry, new DateTime(2020, 1, 1)) <= 0)
                    return false;
                // This comparison uses the real clock, not the high-water mark, so a rolled-back
                // clock can land on the expiry day.
                if (DateTime.Compare(expiry.Date, DateTime.Today) == 0)
                    return false; // expiry day itself: no bar
                // Computing this also refreshes the _Seen mark as a side effect.
                string key = MilestoneKey(DaysLeft(productKey, expiry));
                if (string.Compare(key, "", false) == 0)
                    return false; // more than 30 days before expiry: no bar
                using (RegistryKey key2 = Registry.CurrentUser.OpenSubKey(REG_PATH))
                {
                    if (key2 == null)
                        return true;
                    object v = key2.GetValue(productKey + "_Dismissed");
                    if (v == null)
                        return true;
                    // The bar shows whenever the stored milestone differs from the current one. A
                    // dismiss in PRE therefore reappears at EXP, and EXP reappears at PER0.
                    return string.Compare(v.ToString(), key, false) != 0;
                }
            }
            catch
            {
                // On any error the bar is hidden, like the promo module.
                return false;
            }
        }

        // Dismiss HIDES until the next milestone.
        public static void MarkDismissed(string productKey, DateTime expiry)
        {
            try
            {
                // The milestone is recomputed at dismiss time. If a day boundary passed since
                // ShouldShow, the newer milestone is stored.
                string key = MilestoneKey(DaysLeft(productKey, expiry));
                using (RegistryKey key2 = Registry.CurrentUser.CreateSubKey(REG_PATH))
                {
                    key2.SetValue(productKey + "_Dismissed", key, RegistryValueKind.String);
                }
            }
            catch
            {
            }
        }

        public static void ResetFlag(string productKey)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH, true))
                {
                    if (key != null)
                    {
                        // Both values are removed. Deleting only _Dismissed would keep the
                        // rollback mark.
                        key.DeleteValue(productKey + "_Dismissed", false);
                        key.DeleteValue(productKey + "_Seen", false); // also drop the anti-rollback high-water mark
                    }
                }
            }
            catch
            {
            }
        }

        public static void OpenRenew()
        {
            try
            {
                // A failure to launch the browser is silent here, unlike Promo.OpenSite, which
                // shows a message box.
                Process.Start(new ProcessStartInfo(RENEW_URL) { UseShellExecute = true });
            }
            catch
            {
            }
        }

        // Caller adds the returned control to the top of the form.
        public static Control CreateInfoBar(string productKey, DateTime expiry)
        {
            return new MaintenanceInfoBar(productKey, expiry);
        }

        /// <summary>
        /// True once the expiry date has passed (the expiry day itself excluded; placeholder dates up to
        /// 2020-01-01 never count). Callers lock maintenance-gated features; the block message offers the
        /// renew link via <see cref="ShowExpiredFeatureMessage"/>.
        /// </summary>
        public static bool IsExpired(string productKey, DateTime expiry)
        {
            if (DateTime.Compare(expiry, new DateTime(2020, 1, 1)) <= 0)
                return false; // placeholder/unset expiry date
            // The expiry day is exempt here using the real date, matching the same check in
            // ShouldShow.
            if (DateTime.Compare(expiry.Date, DateTime.Today) == 0)
                return false; // expiry day itself: not locked (consistent with ShouldShow: no bar on expiry day)
            // This is true from the day after expiry onward, based on the effective date. A clock
            // set back before expiry therefore stays locked once a later date has been seen.
            return DaysLeft(productKey, expiry) < 0;
        }

        /// <summary>
        /// Shows the localized block message with a Yes/No renew prompt - Yes opens <see cref="OpenRenew"/>,
        /// No just closes.
        /// </summary>
        public static void ShowExpiredFeatureMessage(IWin32Window owner, DateTime expiry)
        {
            try
            {
                // The block text formats the date in the system culture, not in the product
                // language.
                Maintenance.MaintText t = BlockText(CurrentLang(), expiry);
                if (MessageBox.Show(owner, t.Body, t.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    OpenRenew();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Block message (localized per product language) shown when an expired-maintenance gated
        /// feature is blocked: title and body only.
        /// </summary>
        public static Maintenance.MaintText BlockText(string lang, DateTime expiry)
        {
            Maintenance.MaintText t = default(Maintenance.MaintText);
            // ToShortDateString follows the current system culture, so the date format can differ
            // from the message language.
            string expiryStr = expiry.ToShortDateString();
            // Two line breaks put the renew question in its own paragraph in the MessageBox.
            string nl = "\r\n\r\n";
            string lg = (lang ?? "").ToUpperInvariant();
            switch (lg)
            {
                case "IT":
                    t.Title = "Manutenzione scaduta";
                    t.Body = "I servizi web (localizzazione, web service) sono disponibili solo con aggiornamenti e assistenza attivi, scaduti il " + expiryStr + "." + nl + "Vuoi rinnovare con una piccola quota annuale?";
                    break;
                case "ES":
                    t.Title = "Mantenimiento vencido";
                    t.Body = "Los servicios web (geolocalización, web service) están disponibles solo con actualizaciones y asistencia activas, vencidas el " + expiryStr + "." + nl + "¿Quieres renovar con una pequeña cuota anual?";
                    break;
                case "FR":
                    t.Title = "Maintenance expirée";
                    t.Body = "Les services web (géolocalisation, web service) sont disponibles uniquement avec des mises à jour et une assistance actives, expirées le " + expiryStr + "." + nl + "Voulez-vous renouveler pour une petite cotisation annuelle ?";
                    break;
                case "RO":
                    t.Title = "Mentenanță expirată";
                    t.Body = "Serviciile web (geolocalizare, web service) sunt disponibile doar cu actualizări și asistență active, expirate la " + expiryStr + "." + nl + "Vrei să reînnoiești cu o mică taxă anuală?";
                    break;
                case "PT":
                    t.Title = "Manutenção expirada";
                    t.Body = "Os serviços web (geolocalização, web service) estão disponíveis apenas com atualizações e assistência ativas, expiradas em " + expiryStr + "." + nl + "Deseja renovar com uma pequena taxa anual?";
                    break;
                default:
                    t.Title = "Maintenance expired";
                    t.Body = "Web services (geolocation, web service) are available only with active updates and support, expired on " + expiryStr + "." + nl + "Do you want to renew for a small annual fee?";
                    break;
            }
            return t;
        }

        public static Maintenance.MaintText BuildText(string lang, int d, DateTime expiry)
        {
            Maintenance.MaintText t;
            string e = expiry.ToShortDateString(); // system culture
            // d = 0 (the expiry day) and negative d use the "expired" wording. Only strictly
            // positive d counts as before.
            bool before = d > 0;
            string lg = (lang ?? "").ToUpperInvariant();
            // PT is handled here and in BlockText but not in Promo.StringsFor, so Portuguese users
            // get an English promo banner.
            switch (lg)
            {
                case "IT":
                    t.RenewLabel = "Rinnova";
                    t.DismissTip = "Nascondi";
                    // Only the "before" texts use the day count ({0}). The expired texts take only
                    // the date, as {0}.
                    if (before)
                    {
                        t.Title = "Aggiornamenti in scadenza";
                        t.Body = string.Format("Aggiornamenti e assistenza scadono tra {0} giorni ({1}). Rinnova con una piccola quota annuale per non perdere aggiornamenti, supporto, servizi web (localizzazione, web service), l'area utente DormeTo (setup e download) e il trasferimento della licenza su un altro PC.", d, e);
                    }
                    else
                    {
                        t.Title = "Aggiornamenti scaduti";
                        t.Body = string.Format("Aggiornamenti e assistenza scaduti il {0}: senza rinnovo perdi supporto, servizi web (localizzazione, web service) e l'area utente DormeTo (setup e download), e non puoi trasferire la licenza su un altro PC. Rinnova con una piccola quota annuale.", e);
                    }
                    break;
                case "ES":
                    t.RenewLabel = "Renovar";
                    t.DismissTip = "Ocultar";
                    if (before)
                    {
                        t.Title = "Actualizaciones por vencer";
                        t.Body = string.Format("Las actualizaciones y la asistencia vencen en {0} días ({1}). Renueva con una pequeña cuota anual para no perder actualizaciones, soporte, servicios web (geolocalización, web service), el área de usuario DormeTo (instaladores y descargas) y la transferencia de la licencia a otro PC.", d, e);
                    }
                    else
                    {
                        t.Title = "Actualizaciones vencidas";
                        t.Body = string.Format("Actualizaciones y asistencia vencidas el {0}: sin renovación pierdes soporte, servicios web (geolocalización, web service) y el área de usuario DormeTo (instaladores y descargas), y no puedes transferir la licencia a otro PC. Renueva con una pequeña cuota anual.", e);
                    }
                    break;
                case "FR":
                    t.RenewLabel = "Renouveler";
                    t.DismissTip = "Masquer";
                    if (before)
                    {
                        t.Title = "Mises à jour bientôt expirées";
                        t.Body = string.Format("Les mises à jour et l'assistance expirent dans {0} jours ({1}). Renouvelez pour une petite cotisation annuelle afin de conserver les mises à jour, l'assistance, les services web (géolocalisation, web service), votre espace utilisateur DormeTo (programmes d'installation et téléchargements) et le transfert de la licence vers un autre PC.", d, e);
                    }
                    else
                    {
                        t.Title = "Mises à jour expirées";
                        t.Body = string.Format("Mises à jour et assistance expirées le {0} : sans renouvellement vous perdez l'assistance, les services web (géolocalisation, web service) et votre espace utilisateur DormeTo (programmes d'installation et téléchargements), et la licence n'est pas transférable vers un autre PC. Renouvelez pour une petite cotisation annuelle.", e);
                    }
                    break;
                case "RO":
                    t.RenewLabel = "Reînnoiește";
                    t.DismissTip = "Ascunde";
                    if (before)
                    {
                        t.Title = "Actualizări care expiră";
                        t.Body = string.Format("Actualizările și asistența expiră în {0} zile ({1}). Reînnoiește cu o mică taxă anuală pentru a păstra actualizările, suportul, serviciile web (geolocalizare, web service), zona ta de utilizator DormeTo (kituri de instalare și descărcări) și transferul licenței pe alt PC.", d, e);
                    }
                    else
                    {
                        t.Title = "Actualizări expirate";
                        t.Body = string.Format("Actualizări și asistență expirate la {0}: fără reînnoire pierzi suportul, serviciile web (geolocalizare, web service) și zona ta de utilizator DormeTo (kituri de instalare și descărcări), și nu poți transfera licența pe alt PC. Reînnoiește cu o mică taxă anuală.", e);
                    }
                    break;
                case "PT":
                    t.RenewLabel = "Renovar";
                    t.DismissTip = "Ocultar";
                    if (before)
                    {
                        t.Title = "Atualizações a expirar";
                        t.Body = string.Format("As atualizações e a assistência expiram em {0} dias ({1}). Renove com uma pequena taxa anual para manter atualizações, suporte, serviços web (geolocalização, web service), a sua área de utilizador DormeTo (instaladores e downloads) e a transferência da licença para outro PC.", d, e);
                    }
                    else
                    {
                        t.Title = "Atualizações expiradas";
                        t.Body = string.Format("Atualizações e assistência expiradas em {0}: sem renovação perde suporte, serviços web (geolocalização, web service) e a sua área de utilizador DormeTo (instaladores e downloads), e não pode transferir a licença para outro PC. Renove com uma pequena taxa anual.", e);
                    }
                    break;
                default:
                    t.RenewLabel = "Renew";
                    t.DismissTip = "Hide";
                    if (before)
                    {
                        t.Title = "Updates expiring";
                        t.Body = string.Format("Updates and support expire in {0} days ({1}). Renew for a small annual fee to keep updates, support, web services (geolocation, web service), your DormeTo user area (setups and downloads) and license transfer to another PC.", d, e);
                    }
                    else
                    {
                        t.Title = "Updates expired";
                        t.Body = string.Format("Updates and support expired on {0}: without renewal you lose support, web services (geolocation, web service) and your DormeTo user area (setups and downloads), and cannot transfer the license to another PC. Renew for a small annual fee.", e);
                    }
                    break;
            }
            return t;
        }

        /// <summary>
        /// This struct is declared without default initialisation in BuildText, so each language
        /// branch there must assign all four fields.
        /// </summary>
        public struct MaintText
        {
            public string Title;
            public string Body;
            public string RenewLabel;
            public string DismissTip;
        }
    }
}
