/*
 * Decides which logbook entry types are shown: a list of type numbers starts with 0, Init adds
 * numbers read from a CSV filter file, and IsShowEntry checks an entry's type, cast to int,
 * against that list. Init must run first to add anything beyond type 0, and repeated calls only
 * add to the list.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Report.Interfaces;

using System;
using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Tools.Report.Helper
{
    public class LogbookFilter : ILogbookFilter
    {
        #region Fields(2) 

        private const string Marker = "x"; // Selected
        /// <summary>
        /// Type 0 is in the list from the start, so it is shown whether or not Init succeeds.
        /// </summary>
        private readonly List<int> logbookTypesToShow = new List<int> { 0 } ;

        #endregion Fields 

        #region Methods(2) 

        // Public Methods (2) 

        public bool IsShowEntry(LogbookType type)
        {
            return logbookTypesToShow.Contains((int)type);
        }

        public bool Init(string filterFilePath)
        {
            // The extension check is case sensitive, so a file ending in .CSV is rejected.
            if ((string.IsNullOrEmpty(filterFilePath))
                || (!File.Exists(filterFilePath))
                || (!Path.GetExtension(filterFilePath).Equals(".csv")))
            {
                return false;
            }

            try
            {
                using (StreamReader reader = new StreamReader(filterFilePath))
                {
                    string row;
                    while ((row = reader.ReadLine()) != null)
                    {
                        row = row.Replace("\"", string.Empty); // CSV Text should not contain "
                        string[] keyValue = row.Split('=');
                        if ((keyValue.Length >= 2)
                            && (!string.IsNullOrEmpty(keyValue[1])))
                        {
                            // Expected Format: 323;x //e.g. log_book_323="323;x"
                            string[] attributes = keyValue[1].Split(';');
                            if ((attributes.Length >= 2)
                                && (attributes[1].Trim().ToLower().Equals(Marker)))
                            {
                                int type;
                                // The number comes from the key, not from the first field after
                                // '=': log_book_323=323;x loses its prefix, 323 is parsed and
                                // added once.
                                if (int.TryParse(keyValue[0].Trim().Replace("log_book_", string.Empty), out type)
                                    && !logbookTypesToShow.Contains(type))
                                {
                                    logbookTypesToShow.Add(type);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Types added before the exception stay in the list.
                return false;
            }

            // Also true when no line matched, leaving only type 0.
            return true;
        }

        #endregion Methods 
    }
}
