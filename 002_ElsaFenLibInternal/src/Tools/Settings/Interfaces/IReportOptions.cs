using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    /// <summary>
    /// User report settings, kept between sessions and across versions.
    /// </summary>
    public interface IReportOptions
    {
        /// <summary>
        /// Folder lists remember recent choices next to the current one.
        /// </summary>
        DirectoryList ReportTemplatesList { get; set; }

        string LastSelectedTemplateFolder { get; set; }

        DirectoryList LastTemplateFolders { get; set; }

        string LastSelectedReportTemplate { get; set; }

        string StandardTemplate { get; set; }

        string LastSelectedReportOutputFolder { get; set; }

        DirectoryList LastReportOutputFolders { get; set; }

        bool JoinDevicesToCommonReport { get; set; }

        bool SaveReportsInSerialNumberFolder { get; set; }

        bool ShowReportAfterCreating { get; set; }

        string LastSelectedFactoryTemplate { get; set; }

        string LastSelectedUserTemplate { get; set; }

        ObservableCollection<string> UserTemplates { get; set; }

        /// <summary>
        /// Version of the options, used to load older saved forms.
        /// </summary>
        string Version { get; set; }

        string NewUserTemplate { get; set; }

        string TemplateFolder { get; set; }

        /// <summary>
        /// Devices picked for the next report, in a sortable list.
        /// </summary>
        SortableObservableCollection<DeviceInformation> SelectedDevices { get; set; }


        string DataFolder { get; set; }



        /// <summary>
        /// Each date has its own Kind so local or UTC survives saving and loading.
        /// </summary>
        DateTime StartDate { get; set; }

        DateTimeKind StartDateKind { get; set; }

        DateTime EndDate { get; set; }

        DateTimeKind EndDateKind { get; set; }


        DateTime ReportDate { get; set; }


        /// <summary>
        /// File name of the report being built; the LastGenerated members keep the previous result.
        /// </summary>
        string ReportFileName { get; set; }

        string ReportTimeStamp { get; set; }


        bool UseDeviceSerialNumberInFilename { get; set; }

        /// <summary>
        /// Range type and size together give a relative time range, for example 7 with a day unit.
        /// </summary>
        TimeRangeType TimeSpawnType { get; set; }

        int TimeSpawnSize { get; set; }

        /// <summary>
        /// Decides whether the range comes from explicit dates or from type and size.
        /// </summary>
        SetTimeRangeMethod TimeRangeMethod { get; set; }

        /// <summary>
        /// Output is packed into a zip archive when set.
        /// </summary>
        bool ZipReport { get; set; }


        /// <summary>
        /// Culture used for report text.
        /// </summary>
        string GuiCulture { get; set; }

        /// <summary>
        ///     Full path to the last created report.
        /// </summary>
        string LastGeneratedReportFile { get; set; }

        /// <summary>
        ///     Folder in which to last created report was saved..
        /// </summary>
        string LastGeneratedReportFolder { get; set; }

        /// <summary>
        ///     TimeStamp of last created report.
        /// </summary>
        string LastGeneratedReportTimeStamp { get; set; }

        /// <summary>
        /// Specifies if timesignals should be reported
        /// </summary>
        bool UseTimesignals { get; set; }

        /// <summary>
        /// Specifies the number of timesignals beeing reported
        /// </summary>
        int TimesignalCount { get; set; }

        /// <summary>
        /// Specifies if spectra should be reported
        /// </summary>
        bool UseSpectra { get; set; }

        /// <summary>
        /// Specifies the number of spectra beeing reported
        /// </summary>
        int SpectrumCount { get; set; }

        /// <summary>
        ///     Creates a deep copy of this object  (Used for loading/saving old version of report options)
        /// </summary>
        IReportOptions DeepCopy();
    }
}
