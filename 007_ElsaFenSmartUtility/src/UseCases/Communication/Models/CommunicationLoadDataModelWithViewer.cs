/*
 * Runs downloaded measurement files through an import and prepares viewer data for the downloaded
 * device. ImportData reads the root directory from the state service and imports each file with a
 * known extension. After a successful import it looks up the sensor in the database under the
 * .publicdata folder and flags the sensor for classification if classification data exists, then
 * sets the sensor's device path to that folder. An error or warning ends the import and is posted
 * to the action result list on the dispatcher thread. OpenDevicesInViewer then builds the viewer
 * entry from the standard data directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Helpers;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    /// <inheritdoc />
    /// <summary>
    ///  Mit dieser Model wird der Messdatendownload durchgeführt.
    /// </summary>
    public class CommunicationLoadDataModelWithViewer : CommunicationLoadDataModel, ICommunicationSuLoadDataModelWithViewer
    {
        /// <summary>
        /// Helper that prepares the directory with the target device source  
        /// </summary>
        protected readonly IRescanFolderHelper RescanFolderHelper;

        /// <summary>
        /// Helper that searches for the database file name
        /// </summary>
        protected readonly ISqliteDatabaseFileHelper SqliteDatabaseFileHelper;

        /// <summary>
        /// does the different opens on the viewer, attached to smart-utility common
        /// </summary>
        protected readonly IViewerShowHelper ViewerShowHelper;

        /// <inheritdoc />
        /// <summary>
        /// ctor to create a dll version for SmartUtility, guiSu
        /// </summary>
        public CommunicationLoadDataModelWithViewer(
            IRescanFolderHelper rescanFolderHelper,
            IViewerShowHelper viewerShowHelper,
            ISqliteDatabaseFileHelper sqliteDatabaseFileHelper
            ) : this()
        {
            // The chained default constructor has already set OnlyDataDownLoad to false, so this
            // instance downloads and also imports.
            RescanFolderHelper = rescanFolderHelper;
            ViewerShowHelper = viewerShowHelper;
            SqliteDatabaseFileHelper = sqliteDatabaseFileHelper;
        }

        /// <summary>
        /// hidden default ctor
        /// </summary>
        protected CommunicationLoadDataModelWithViewer() => OnlyDataDownLoad = false;

        /// <summary>
        ///  List of all Opened Devices.
        /// </summary>
        public Dictionary<string, IMeasurementHelperBase> ViewerDatas { get; private set; }

        /// <inheritdoc />
        /// <summary>
        ///  Viewer auf die vom Sensor eingelesenen Daten öffnen.
        /// </summary>
        public override void OpenDevicesInViewer()
        {
            // The dictionary is replaced on every call, so callers that return early still see an
            // empty dictionary rather than stale entries from an earlier call.
            ViewerDatas = new Dictionary<string, IMeasurementHelperBase>();
            if (!OpenDataInViewer || ShowInViewer.Count == 0)
            {
                return;
            }

            //Mousecursor auf Wait bis die Viewer aufgebaut sind.
            using (new WpfCursorRestore(Cursors.Wait))
            {
                // Exactly one entry is added, keyed by the file name resolved from
                // StandardDataDirectory, however many items ShowInViewer holds.
                var devicePath = SqliteDatabaseFileHelper.GetFileNameFromDevicePath(StandardDataDirectory);
                ViewerDatas.Add(devicePath, ViewerShowHelper.GetMeasurementHelperByConfigFile(devicePath));
            }
        }

        protected override bool ImportData()
        {
            var result = false;
            // The root directory comes from the shared state key "CommunicationFilename", and the
            // database folder is built beneath it.
            var rootDir = ServiceAggregator.Get<IStateService>().Get<string>("CommunicationFilename");
            var dbPath = Path.Combine(rootDir, ".publicdata");

            var importStartHelper = new ImportStartHelper();
            foreach (var fileInfo in FilesAndFolders.GetFiles(new DirectoryInfo(rootDir)))
            {
                var extention = Path.GetExtension(fileInfo.FullName);
                // The comparison is an exact string match, so only these three lower-case
                // extensions are imported and all other files are skipped.
                if (extention != ".s3d" && extention != ".s3t" && extention != ".s3i")
                {
                    continue;
                }

                var resultList = importStartHelper.Import(fileInfo.FullName, rootDir, out var sensor);
                // An empty or null result, or a missing sensor, sets result to true and moves on
                // to the next file without publishing anything.
                if (resultList == null || resultList.Count <= 0 || sensor == null)
                {
                    result = true;
                    continue;
                }

                if (resultList.MaxStateResult.State.Equals(ResultState.Ok))
                {
                    try
                    {
                        // Classification lookup: load the device by serial number, collect the ids
                        // of its characteristic value configs, and count classification rows whose
                        // config id is in that set.
                        var dataManager = ServiceAggregator.Get<ISmartUtilityDatabaseService>().GetDataManagementService(dbPath, true, true);
                        if (dataManager != null)
                        {
                            var device = dataManager.LoadEntity<NhDevice>(new List<NhRelationalObject>
                            {
                                new NhRelationalObject(nameof(NhDevice.SerialNumber), sensor.SerialNumber)
                            });
                            if (device != null)
                            {
                                //alle Klassierungen des Devices laden
                                var configs = dataManager.LoadEntities<NhCharacteristicValueConfig>(new List<NhRelationalObject>
                                {
                                    new NhRelationalObject(nameof(NhCharacteristicValueConfig.Device), device.CurrentUuid)
                                });
                                var valueConfigIds = new List<long>();
                                //die Db-Value-Configs haben die gleiche Id wie die SmartUtilitCommon-Value-Configs
                                foreach (var config in configs)
                                {
                                    valueConfigIds.Add(config.CurrentId);
                                }

                                // Without any config ids the In query is skipped, and
                                // SupportClassification keeps whatever value the import gave it.
                                if (valueConfigIds.Count > 0)
                                {
                                    //prüfen ob es Klassierungsdaten zu diesen Configs gibt
                                    if (dataManager.NumberOfEntities<NhClassificationData>(new List<NhRelationalObject>
                                        {
                                            new NhRelationalObject(nameof(NhClassificationData.CharacteristicValueConfig), valueConfigIds, SqlRelationalOperator.In)
                                        }) > 0)
                                    {
                                        //falls es Daten gibt einfach die entsprechende Eigenschaft setzen
                                        sensor.SupportClassification = true;
                                        // The updated flag only reaches other code after it is
                                        // pushed to the device information service here.
                                        ServiceAggregator.Get<IDeviceInformationService>().SetDeviceSpecificInformation(sensor);
                                    }
                                }
                            }

                            dataManager.CloseConnection();
                        }

                        // A failed database check returns false at once, and any remaining files
                        // are not imported.
                        if (!RescanFolderHelper.CheckForDatabase(rootDir))
                        {
                            return false;
                        }
                        // The sensor's device path is set to the .publicdata folder only once the
                        // database check has passed.
                        sensor.DevicePath = dbPath;
                        result = true;
                    }
                    catch (Exception e)
                    {
                        // The failure is added to resultList, so MaxStateResult becomes Error and
                        // the error is published just below.
                        resultList.Add(new SequenceResult
                        {
                            State = ResultState.Error,
                            Message = e.Message
                        });
                        result = false;
                    }
                }

                // An error or warning stops the loop at this file. Example: file A imports Ok, so
                // result is true. File B then returns a warning; B's state is not Ok, so result is
                // untouched and true is returned after the yellow entry is posted.
                if (resultList.MaxStateResult.State.Equals(ResultState.Error))
                {
                    // For errors the detailed messages are not shown; the user gets a generic text
                    // that points to the log.
                    PublishImportError(sensor, $"{Strings.ImportError}\n{Strings.SeeLogForDetails}", ActionResultIcon.IconRed);
                    return result;
                }

                if (resultList.MaxStateResult.State.Equals(ResultState.Warning))
                {
                    PublishImportError(sensor, resultList.MaxStateResult.Message, ActionResultIcon.IconYellow);
                    return result;
                }
            }

            // When every file is Ok or skipped, the value comes from the last file that changed
            // result, and stays false if no file matched.
            return result;
        }

        private void PublishImportError(DeviceInformation sensor, string msg, ActionResultIcon icon)
        {
            // Code already on the dispatcher's thread updates the result list directly, because a
            // synchronous Invoke is not needed there.
            if (Dispatcher != null && Dispatcher.CheckAccess())
            {
                AddImportErrorToResult(sensor, msg, icon);
                return;
            }

            // From another thread the update runs synchronously at Send priority. If Dispatcher is
            // null, nothing is published.
            Dispatcher?.Invoke(DispatcherPriority.Send, new Action<DeviceInformation, string, ActionResultIcon>(AddImportErrorToResult), sensor, msg, icon);
        }

        private void AddImportErrorToResult(DeviceInformation sensor, string msg, ActionResultIcon icon)
        {
            // Without a sensor there is no serial number to key the entry on, so nothing is
            // recorded.
            if (sensor is null)
            {
                return;
            }

            // Earlier entries for the same serial number are removed first, so after this method
            // each sensor has just one result entry: the newest message.
            foreach (var result in ActionResultHelper.GetResult().FindAll(c => c.SerialNumber.Equals(sensor.SerialNumber)))
            {
                ActionResultHelper.Remove(result);
            }
            
            ActionResultHelper.AddItem(new ActionResultItem(icon, sensor.SerialNumber, sensor.Address, sensor.SerialNumber, msg));
        }
    }
}
