/*
 * Builds the viewer's forms, controls and data helpers behind their interfaces, so callers depend
 * only on IObjectFactory. Every method creates a new object on each call and holds no state. Most
 * methods pass their arguments straight to a constructor. The three export-control methods use
 * object initializers instead, so ExportMode, CurrentSize and TitleResource are set only after the
 * parameterless constructor has run.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.ServicePlatform;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class ObjectFactory : IObjectFactory
    {
        public ISpectrumSettingsForm CreateSpectrumSettingsForm()
        {
            return new SpectrumSettingsForm();
        }

        /// <summary>
        /// The current signal, both cursor triples and the description go to CursorForm exactly as
        /// given; nothing here checks them for null.
        /// </summary>
        public ICursorForm CreateCursorForm(IBaseData currentSignal, Tripel baseCursorValues, Tripel measureCursorValues,
            SignalDescription descriptionResourceName)
        {
            return new CursorForm(currentSignal, baseCursorValues, measureCursorValues, descriptionResourceName);
        }

        public IAboutForm CreateAboutForm()
        {
            return new AboutForm();
        }

        public ISmartUtilityTrend CreateSmartUtilityTrend()
        {
            return new SmartUtilityTrend();
        }

        public ISmartUtilityAlarmTrend CreateSmartUtilityAlarmTrend()
        {
            return new SmartUtilityAlarmTrend();
        }

        public ISmartUtilityTimeSignal CreateSmartUtilityTimeSignal()
        {
            return new SmartUtilityTimeSignal();
        }

        public ISpectrum CreateSpectrum()
        {
            return new Spectrum();
        }

        /// <summary>
        /// The config file path is passed through unchanged; nothing here checks that the file
        /// exists.
        /// </summary>
        public ISqliteMeasurementHelper CreateSqliteMeasurementHelper(string configFile)
        {
            return new SqliteMeasurementHelper(configFile);
        }

        public ISpectrogramPropertiesForm CreateSpectrogramSettingsForm()
        {
            return new SpectrogramPropertiesForm();
        }


        public IAxisSettingsForm CreateAxisSettingsForm(SignalDescription signalDescription)
        {
            return new AxisSettingsForm(signalDescription);
        }

        public IFrequencyBandsControl CreateFrequencyBandsControl(FrequencyBandView view)
        {
            return new FrequencyBandsControl(view);
        }

        public ITrendFilterForm CreateTrendFilterForm()
        {
            return new TrendFilterForm();
        }

        public IDistributionSelectionForm CreateDistributionSelectionForm()
        {
            return new DistributionSelectionForm();
        }

        /// <summary>
        /// Both the connection list and the Guid are handed on unchanged; this factory does no
        /// validation or lookup of the selected connection.
        /// </summary>
        public ICloudConnectorForm CreateCloudConnectorForm(List<ConnectionSettings> connections, Guid lastSelectedConnectionId)
        {
            return new CloudConnectorForm(connections, lastSelectedConnectionId);
        }

        public IChooseViewerTypeForm CreateChooseViewerTypeForm()
        {
            return new ChooseViewerTypeForm();
        }
        public IConditionAnalyzerForm CreateConditionAnalyserForm()
        {
            return new ConditionAnalyzerForm();
        }

        public IConditionAnalyzerButtons CreateConditionAnalyzerButtons()
        {
            return new ConditionAnalyzerButtons();
        }
        public ICloudComment CreateCloudComment()
        {
            return new CloudComment();
        }

        public IDemodulationForm CreateDemodulationForm()
        {
            return new DemodulationForm();
        }

        public IExpertFeedbackForm CreateExpertFeedbackForm()
        {
            return new ExpertFeedbackForm();
        }

        /// <summary>
        /// canChangeOptimeUri comes from the caller rather than from a license read here, so this
        /// factory has no license dependency.
        /// </summary>
        public ICloudConnectionEditForm CreateCloudConnectionEditForm(ConnectionSettings connection, bool canChangeOptimeUri)
        {
            return new CloudConnectionEditForm(connection, canChangeOptimeUri);
        }

        /// <summary>
        /// The properties are assigned after the constructor finishes, so any constructor code
        /// still sees their default values.
        /// </summary>
        public ICsvExportSelectionControl CreateCsvExportSelectionControl(ExportMode exportMode, string titleResource)
        {
            return new CsvExportSelectionControl
            {
                ExportMode = exportMode,
                TitleResource = titleResource,
            };
        }

        /// <summary>
        /// System.Drawing.Size is a struct, so the control receives its own copy of the caller's
        /// size.
        /// </summary>
        public IImageExportOptionsControl CreateImageExportOptionsControl(ExportMode exportMode, System.Drawing.Size currentSize, string titleResource)
        {
            return new ImageExportOptionsControl
            {
                ExportMode = exportMode,
                CurrentSize = currentSize,
                TitleResource = titleResource,
            };
        }

        public IRtfExportOptionsControl CreateRtfExportOptionsControl(ExportMode exportMode, string titleResource)
        {
            return new RtfExportOptionsControl
            {
                ExportMode = exportMode,
                TitleResource = titleResource,
            };
        }
    }
}
