/*
 * Holds the process-wide UI culture for translated resources and a ticket-keyed registry of
 * IGlobalization subscribers. Reading Culture resolves and caches a culture from the current UI
 * culture and the cultures offered by the translation provider's resource managers. Setting
 * Culture widens neutral names to specific cultures, stores the result, pushes it to Strings,
 * calls SetResources on every subscriber and finally sets the calling thread's culture.
 * Subscribers register under a unique ticket, and ClearCulture makes the next read resolve the
 * culture again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using ElsaFen.LibInternal.Globalization.CultureInfo;
using ElsaFen.LibInternal.Globalization.Interfaces;
using ElsaFen.LibInternal.Globalization.Translation;

namespace ElsaFen.LibInternal.Globalization.ResourceHelper
{
    /// <summary>
    ///     Basisklasse für DisplayUnitResourceHelper und Strings.
    /// </summary>
    public class ResourceHelperBase
    {
        #region Fields

        /// <summary>
        ///     Die aktuell eingestellte Culture.
        /// </summary>
        private static System.Globalization.CultureInfo culture;

        /// <summary>
        ///     Liste der Ressourcen welche die Kulturänderung abonnieren.
        /// </summary>
        private static readonly Dictionary<string, IGlobalization> GlobalizationList =
            new Dictionary<string, IGlobalization>();

        #endregion

        #region Properties

        /// <summary>
        ///     Die aktuell eingestellte Culture.
        /// </summary>
        public static System.Globalization.CultureInfo Culture
        {
            // Resolution order, for example: a UI culture of de-AT with only de available finds no
            // exact match and takes the parent de. Any zh-* UI culture becomes zh-CN even when the
            // exact culture was found. With no match at all the result is en-gb. The result stays
            // cached until ClearCulture or the setter replaces it.
            get
            {
                if (culture != null)
                {
                    return culture;
                }

                var availableCultures = CultureInfo.CultureInfoTool.GetAvailableCultures(
                    TranslationManager.Instance.TranslationProvider.GetAvailableManagers());
                if (availableCultures.Contains(System.Globalization.CultureInfo.CurrentUICulture))
                {
                    culture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentUICulture.Name);
                }

                if (System.Globalization.CultureInfo.CurrentUICulture.ToString().StartsWith("zh-"))
                {
                    culture = new System.Globalization.CultureInfo("zh-CN");
                }

                if (culture == null && availableCultures.Contains(System.Globalization.CultureInfo.CurrentUICulture.Parent))
                {
                    culture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentUICulture.Parent.Name);
                }

                culture = culture ?? new System.Globalization.CultureInfo("en-gb");


                return culture;
            }

            set
            {
                // Only the exact neutral names listed here are widened; a specific name such as
                // de-AT passes through unchanged. A neutral name takes the thread's CurrentCulture
                // when that culture's name contains the same prefix: de with CurrentCulture de-CH
                // gives de-CH, while de with en-US gives de-DE. A null value throws at value.Name.
                if (value.Name.Equals("de"))
                {
                    value = System.Globalization.CultureInfo.CurrentCulture.Name.Contains("de-")
                        ? System.Globalization.CultureInfo.CurrentCulture
                        : new System.Globalization.CultureInfo("de-DE");
                }

                if (value.Name.Equals("en"))
                {
                    value = System.Globalization.CultureInfo.CurrentCulture.Name.Contains("en-")
                        ? System.Globalization.CultureInfo.CurrentCulture
                        : new System.Globalization.CultureInfo("en-GB");
                }

                if (value.Name.Equals("es"))
                {
                    value = System.Globalization.CultureInfo.CurrentCulture.Name.Contains("es-")
                        ? System.Globalization.CultureInfo.CurrentCulture
                        : new System.Globalization.CultureInfo("es-ES");
                }

                if (value.Name.Equals("zh"))
                {
                    value = System.Globalization.CultureInfo.CurrentCulture.Name.Contains("zh-")
                        ? System.Globalization.CultureInfo.CurrentCulture
                        : new System.Globalization.CultureInfo("zh-CN");
                }

                if (value.Name.Equals("fr"))
                {
                    value = System.Globalization.CultureInfo.CurrentCulture.Name.Contains("fr-")
                        ? System.Globalization.CultureInfo.CurrentCulture
                        : new System.Globalization.CultureInfo("fr-FR");
                }

                if (value.Name.Equals("ja"))
                {
                    value = System.Globalization.CultureInfo.CurrentCulture.Name.Contains("ja-")
                        ? System.Globalization.CultureInfo.CurrentCulture
                        : new System.Globalization.CultureInfo("ja-JP");
                }

                if (value.Name.Equals("ru"))
                {
                    value = System.Globalization.CultureInfo.CurrentCulture.Name.Contains("ru-")
                        ? System.Globalization.CultureInfo.CurrentCulture
                        : new System.Globalization.CultureInfo("ru-RU");
                }

                // Culture and Strings.Culture are set before the broadcast, so subscribers that
                // read Culture in SetResources already get the new value. The thread culture is
                // changed only afterwards, and only for the calling thread.
                culture = value;
                Strings.Culture = value;

                BroadCastCultureHasChanged();

                Thread.CurrentThread.CurrentCulture = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Kultur löschen, Strings erhalten danach die Culture des Rechners.
        /// </summary>
        public static void ClearCulture()
        {
            // The next read of Culture resolves it again from the current UI culture; subscribers
            // are not notified.
            culture = null;
        }

        public static void ClearGlobalizationList()
        {
            // Drops every subscriber without calling it.
            GlobalizationList.Clear();
        }

        /// <summary>
        ///     Repräsentant aus der Liste der abonnierten Ressourcen entfernen.
        /// </summary>
        /// <param name="ticket"></param>
        internal static void UnRegisterForCultureChange(string ticket)
        {
            // An unknown ticket is ignored.
            if (GlobalizationList.ContainsKey(ticket))
            {
                GlobalizationList.Remove(ticket);
            }
        }

        /// <summary>
        ///     Repräsentant in die Liste der abonnierten Ressourcen aufnehmen.
        /// </summary>
        /// <param name="ticket"></param>
        /// <param name="globalization"></param>
        internal static bool RegisterForCultureChange(string ticket, IGlobalization globalization)
        {
            // Null or empty tickets, and tickets already present, are refused with false; the
            // first subscriber registered under a ticket keeps it.
            if (string.IsNullOrEmpty(ticket))
            {
                return false;
            }

            if (!GlobalizationList.ContainsKey(ticket))
            {
                GlobalizationList.Add(ticket, globalization);
                return true;
            }

            return false;
        }

        /// <summary>
        ///     Alle abonnierten Ressourcen über die geänderte Culture informieren.
        /// </summary>
        private static void BroadCastCultureHasChanged()
        {
            // Failing subscribers are collected here and removed after the loop, because removing
            // entries while the dictionary is enumerated would end the enumeration with an
            // exception. For the same reason, SetResources must not register or unregister
            // subscribers.
            var sourceDeletionList = new List<string>();

            foreach (var item in GlobalizationList)
            {
                try
                {
                    // An exception from one subscriber is swallowed so that the remaining ones are
                    // still notified; that subscriber is then dropped for good.
                    item.Value.SetResources();
                }
                catch (Exception)
                {
                    sourceDeletionList.Add(item.Key);
                }
            }

            foreach (var deletionListItem in sourceDeletionList)
            {
                GlobalizationList.Remove(deletionListItem);
            }
        }
        #endregion
    }
}
