/*
 * Merges trend data from several files, or from in-memory NhTrendData objects, into one
 * NhTrendDataContainer. The file-based Concatenate overloads load the first file as the base and
 * append each other file. They name the output from the merged first time stamp plus type and
 * guids, and write it through the writer service. The sources that were merged, and their binary
 * siblings, are deleted only when the write returned a name. The in-memory overloads return a new
 * NhTrendData, or null, without touching disk. The logger and writer service are resolved lazily
 * from ServiceAggregator and can be replaced through their setters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    /// <summary>
    /// Concatenates trendfiles 
    /// </summary>
    public class TrendConcatenator : ITrendConcatenator
    {
        #region Fields

        /// <summary>
        /// Stays null until WriterService is first read or set.
        /// </summary>
        private IWriterService writerService;

        private Basics.Interfaces.LoggingWrapper.IMessageLogger exceptionLogger;

        #endregion

        #region Construction and Initializing

        /// <summary>
        /// default ctor
        /// </summary>
        public TrendConcatenator()
        {
            // Supplies file name time stamps and valid folder names; subclasses can swap it
            // through the protected setter.
            FilesAndFolders = new FilesAndFolders();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Access to error logger
        /// </summary>
        public Basics.Interfaces.LoggingWrapper.IMessageLogger ExceptionLogger
        {
            get
            {
                // The resolved logger is cached. If ServiceAggregator returns null, resolution is
                // tried again on the next access.
                return exceptionLogger ??
                       (exceptionLogger = ServiceAggregator.Get<Basics.Interfaces.LoggingWrapper.IMessageLogger>());
            }
            set { exceptionLogger = value; }
        }

        /// <summary>
        /// Property for the WriterService
        /// </summary>
        public IWriterService WriterService
        {
            get { return writerService ?? (writerService = ServiceAggregator.Get<IWriterService>()); }

            set { writerService = value; }
        }

        [System.CLSCompliant(false)]
        protected IFilesAndFolders FilesAndFolders { get; set; }

        #endregion

        #region Methodes

        /// <summary>
        /// Method to search for an available trendfile by a given type and characteristic value guid
        /// </summary>
        /// <param name="searchPath">the path to search the trendfiles for</param>
        /// <param name="serialNumber">the serial number of the product</param>
        /// <param name="type">the trend type</param>
        /// <param name="characValueCurrent">the characteristic value config guid</param>
        /// <returns>a list of matched trendfiles</returns>
        public static List<string> SearchRelevantTrendFiles(string searchPath,
                                                            string serialNumber, 
                                                            string type,
                                                            Guid characValueCurrent)
        {
            // for NhTrendData no element-id or uuid was present in filename, therefore
            // type and characValueCurrent must be given instead
            var searchString = $"*_{characValueCurrent}*.{FileExtensionConstants.Extension(".cmtr")}*";
            // The pattern matches names containing an underscore, then the guid in its default
            // hyphenated form, then later the cmtr extension. Directory.GetFiles throws if
            // searchPath does not exist.
            var resultList = new List<string>(Directory.GetFiles(searchPath, searchString));

            // The checks run on the full path, so a ".bin" or "~$" in a folder name also drops the
            // file.
            resultList.RemoveAll(c => c.Contains(".bin"));
            resultList.RemoveAll(c => c.Contains("~$"));

            return resultList;
        }

        /// <summary>
        /// Returns false when the list is empty, the first file cannot be loaded, or the writer
        /// returns no name. A file that ConcatenateTrends rejects is not merged and is kept on
        /// disk. A null list throws at list.Count.
        /// </summary>
        public bool Concatenate(string type,
                                Guid characValueCurrent,
                                Guid characValueBase,
                                List<string> list,
                                string searchPath,
                                out string finalTrendFileName,
                                CommunicationFinishedEventArgs errorEventArgs)
        {
            finalTrendFileName = null;
            var filesToDelete = new List<string>();

            if (list.Count > 0)
            {
                var trendData = new NhTrendDataContainer();
                if (!trendData.LoadFromFile(list[0]))
                    return false;
                filesToDelete.Add(list[0]);

                foreach (var file in list)
                {
                    // Every entry equal to the first path is skipped, so the base is never
                    // appended onto itself. Equals compares ordinally and is case-sensitive.
                    if (!file.Equals(list[0]))
                    {
                        if (trendData.ConcatenateTrends(file))
                            filesToDelete.Add(file);
                    }
                }

                // finally save merged trend-data
                var trendFilename = string.Format("{0}_{1}_{2}_{3}.{4}.{5}",
                                                  FilesAndFolders.GetFilenameTimeStamp(trendData.FirstTimeStamp),
                                                  type,
                                                  characValueCurrent,
                                                  characValueBase,
                                                  FileExtensionConstants.Extension(".cmtr"),
                                                  FileExtensionConstants.Extension(FileExtensionConstants
                                                                                       .EXTENSION_XML));

                // The output is "<timestamp>_<type>_<current>_<base>.<cmtr>.<xml>" in searchPath.
                // Its time stamp comes from the merged data, not from the first file's name.
                var fullFilename = Path.Combine(searchPath, trendFilename);
                // The writer's return value replaces the proposed name. A null or empty result
                // means the write failed, and nothing is deleted.
                fullFilename = WriterService.GetContainerWriter<NhTrendDataContainer>(trendData).
                    WriteContainer(trendData,
                                   fullFilename,
                                   errorEventArgs,
                                   false);

                finalTrendFileName = fullFilename;

                if (!string.IsNullOrEmpty(finalTrendFileName))
                {
                    foreach (var file in filesToDelete)
                    {
                        // Skips the output file so that a source sharing its name is not removed
                        // after being overwritten.
                        if (!file.Equals(finalTrendFileName))
                        {
                            try
                            {
                                File.Delete(file);
                                // string.Replace swaps every occurrence of the XML extension for
                                // the BIN extension in the path, to find the companion binary
                                // file.
                                var fileName = file.Replace(FileExtensionConstants
                                                                .Extension(FileExtensionConstants.EXTENSION_XML),
                                                            FileExtensionConstants
                                                                .Extension(FileExtensionConstants.EXTENSION_BIN));
                                if (File.Exists(fileName))
                                {
                                    File.Delete(fileName);
                                }
                            }
                            catch (Exception e)
                            {
                                // A failed delete is logged and the loop continues, and the method
                                // still returns true.
                                ExceptionLogger.LogEx(e.Message, e);
                            }
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the name suffix shared by all zipped files of one trend:
        /// "_&lt;TypeName&gt;_&lt;configGuid&gt;_&lt;baseUuid&gt;.&lt;cmtr&gt;.&lt;st1&gt;". The
        /// next overload prefixes it with "*" to search.
        /// </summary>
        public string TimeInvariantPartOfFileNameOfZipped(NhTrendData data)
        {
            return string.Format("_{0}_{1}_{2}.{3}.{4}", data.GetType().Name, data.CharacteristicValueConfigGuid, data.CharacteristicValueConfigBaseUuid, FileExtensionConstants.Extension(".cmtr"), FileExtensionConstants.Extension(".st1"));
        }

        /// <summary>
        /// Works like the list overload but collects files itself from path/&lt;valid serial
        /// folder&gt;. Here delete errors are not caught: one IOException stops the loop, leaves
        /// the remaining sources, and propagates to the caller.
        /// </summary>
        public bool Concatenate(NhTrendData trendData, string path, string serialNumber, out string finalTrendFileName, CommunicationFinishedEventArgs errorEventArgs)
        {
            finalTrendFileName = null;
            var fileFolder = Path.Combine(path, FilesAndFolders.GetValidFolderName(serialNumber));
            var search = string.Format("*{0}", TimeInvariantPartOfFileNameOfZipped(trendData));
            var list = new ArrayList(Directory.GetFiles(fileFolder, search));
            // The default comparer sorts the full paths, so the base of the merge is the first
            // path in string order.
            list.Sort();
            var filesToDelete = new List<string>();

            if (list.Count > 0)
            {
                var myEntry = new NhTrendDataContainer();
                if (!myEntry.LoadFromFile((string)list[0]))
                    return false;
                filesToDelete.Add((string) list[0]);

                foreach (string file in list)
                {
                    if (!file.Equals(list[0]))
                    {
                        if (myEntry.ConcatenateTrends(file))
                            filesToDelete.Add(file);
                    }
                }

                // finally save merged trend-data
                string trendFilename = string.Format("{0}_{1}_{2}_{3}.{4}.{5}", FilesAndFolders.GetFilenameTimeStamp(myEntry.FirstTimeStamp), trendData.GetType().Name, trendData.CharacteristicValueConfigGuid, trendData.CharacteristicValueConfigBaseUuid, FileExtensionConstants.Extension(".cmtr"), FileExtensionConstants.Extension(FileExtensionConstants.EXTENSION_XML));
                string fullFilename = Path.Combine(fileFolder, trendFilename);
                fullFilename = WriterService.GetContainerWriter<NhTrendDataContainer>(myEntry).WriteContainer(myEntry, fullFilename, errorEventArgs, false);
                finalTrendFileName = fullFilename;

                if (!string.IsNullOrEmpty(finalTrendFileName))
                {
                    foreach (string file in filesToDelete)
                    {
                        if (!file.Equals(finalTrendFileName))
                        {
                            File.Delete(file);
                            var fileName = file.Replace(FileExtensionConstants.Extension(FileExtensionConstants.EXTENSION_XML), FileExtensionConstants.Extension(FileExtensionConstants.EXTENSION_BIN));
                            if (File.Exists(fileName))
                                File.Delete(fileName);
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This methode merges two trend-data container and returns the new trend-data container
        /// </summary>
        /// <param name="firstTrendDataType">the first container</param>
        /// <param name="secondTrendDataType">the second container</param>
        /// <returns>null on error else the new NhTrendData</returns>
        public NhTrendData Concatenate(NhTrendData firstTrendDataType,
                                       NhTrendData secondTrendDataType)
        {
            // Returns null if the first object cannot be loaded or the second cannot be appended.
            var newContainer = new NhTrendDataContainer();
            if (newContainer.LoadFromTrendDataType(firstTrendDataType) &&
                newContainer.ConcatenateTrends(secondTrendDataType))
            {
                return newContainer.SaveToNhTrendData();
            }

            return null;
        }

        /// <summary>
        /// Unlike the file-list overload, this returns null at the first file that cannot be
        /// appended, passes false as the second ConcatenateTrends argument, and deletes nothing.
        /// </summary>
        public NhTrendData Concatenate(ArrayList list)
        {
            if (list.Count > 0)
            {
                // append trends on each other
                var trendData = new NhTrendDataContainer();
                if (!trendData.LoadFromFile((string) list[0]))
                    return null;

                foreach (string file in list)
                {
                    if (!file.Equals(list[0]))
                    {
                        if (!trendData.ConcatenateTrends(file, false))
                            return null;
                    }
                }
                return trendData.SaveToNhTrendData();
            }

            return null;
        }

        /// <summary>
        /// This method merges a list of trend data containers to one container with the same CharUuid
        /// </summary>
        /// <param name="trends">the list of containers to merge</param>
        /// <returns>the merged container, null on error</returns>
        public NhTrendData ConcatenateTrends(List<NhTrendData> trends)
        {
            // A null or empty list gives null, and a single element is returned as the same
            // instance. Otherwise the first element is loaded and the whole list, first element
            // included, is passed to ConcatenateTrends.
            if (trends == null || !trends.Any())
                return null;

            if (trends.Count == 1)
                return trends.First();

            var mergedContainer = new NhTrendDataContainer();
            mergedContainer.LoadFromTrendDataType(trends.First());
            mergedContainer.ConcatenateTrends(trends);

            return mergedContainer.SaveToNhTrendData();
        }

        #endregion
    }
}
