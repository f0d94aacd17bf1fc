/*
 * Declares a factory that creates the viewer's forms, user controls, chart views and helpers,
 * returning each only through its interface type. Some creators take context, such as the current
 * signal, connection settings, an export mode or a title resource name; the rest take no
 * arguments.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.ServicePlatform;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public interface IObjectFactory
    {
        ISpectrumSettingsForm CreateSpectrumSettingsForm();

        /// <summary>
        /// Takes the current signal, base and measure cursor values as Tripel, and a signal
        /// description.
        /// </summary>
        ICursorForm CreateCursorForm(IBaseData currentSignal, Tripel baseCursorValues, Tripel measureCursorValues,
          SignalDescription descriptionResourceName);

        IAboutForm CreateAboutForm();
        ISmartUtilityTrend CreateSmartUtilityTrend();
        ISmartUtilityAlarmTrend CreateSmartUtilityAlarmTrend();
        ISmartUtilityTimeSignal CreateSmartUtilityTimeSignal();
        ISpectrum CreateSpectrum();

        /// <summary>
        /// Builds the SQLite measurement helper from a configuration file path.
        /// </summary>
        ISqliteMeasurementHelper CreateSqliteMeasurementHelper(string configFile);

        ISpectrogramPropertiesForm CreateSpectrogramSettingsForm();
        IAxisSettingsForm CreateAxisSettingsForm(SignalDescription signalDescription);

        IFrequencyBandsControl CreateFrequencyBandsControl(FrequencyBandView view);

        ITrendFilterForm CreateTrendFilterForm();

        IDistributionSelectionForm CreateDistributionSelectionForm();

        /// <summary>
        /// Receives the known connections and the id of the connection selected last.
        /// </summary>
        ICloudConnectorForm CreateCloudConnectorForm(List<ConnectionSettings> connections, Guid lastSelectedConnectionId);

        IChooseViewerTypeForm CreateChooseViewerTypeForm();

        IConditionAnalyzerForm CreateConditionAnalyserForm();

        IConditionAnalyzerButtons CreateConditionAnalyzerButtons();

        ICloudComment CreateCloudComment();

        IDemodulationForm CreateDemodulationForm();

        IExpertFeedbackForm CreateExpertFeedbackForm();

        /// <summary>
        /// The bool decides, as named, whether the edit form permits changing the Optime URI.
        /// </summary>
        ICloudConnectionEditForm CreateCloudConnectionEditForm(ConnectionSettings connection, bool canChangeOptimeUri);

        /// <summary>
        /// The export creators each receive an ExportMode and a title resource name; the image
        /// variant also receives the current size.
        /// </summary>
        ICsvExportSelectionControl CreateCsvExportSelectionControl(ExportMode exportMode, string titleResource);

        IImageExportOptionsControl CreateImageExportOptionsControl(ExportMode exportMode, System.Drawing.Size currentSize, string titleResource);

        IRtfExportOptionsControl CreateRtfExportOptionsControl(ExportMode exportMode, string titleResource);
    }
}
