/*
 * Holds the settings for producing reports (template folders, output folders, the selected
 * devices, the time range and what content to include) and stores them through protobuf-net. Only
 * properties tagged with ProtoMember are written and read back; the others are kept in memory
 * only. The constructor taking a flag decides whether collections and the time range get defaults,
 * while every string property always starts empty. The collection properties create an empty list
 * on first read, so they never return null. DeepCopy builds an independent copy whose lists and
 * devices are not shared with the source.
 */
using System;
using System.Collections.ObjectModel;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    [ProtoContract]
    public class ReportOptions : IReportOptions
    {
        /// <summary>
        /// Backing field for UserTemplates, despite its name.
        /// </summary>
        private ObservableCollection<string> lastCopyDestinations;
        private DirectoryList lastReportOutputFolders;
        private DirectoryList lastTemplateFolders;
        private DirectoryList reportTemplatesList;
        private SortableObservableCollection<DeviceInformation> selectedDevices;

        /// <summary>
        /// Passes false, so the collections stay null until first read and the dates, counts and
        /// time-range settings keep their type defaults.
        /// </summary>
        public ReportOptions() : this(false)
        {
        }

        /// <summary>
        /// Starts at 1.0.0 and is exposed as the string "1.0.0" through the Version property.
        /// </summary>
        private Version version = new Version(1, 0, 0);

        /// <summary>
        /// With init true, the collections are created and the time range and content options get
        /// their starting values. The string properties below are set in both cases.
        /// </summary>
        public ReportOptions(bool init)
        {
            if (init)
            {
                UserTemplates = new ObservableCollection<string>();
                LastReportOutputFolders = new DirectoryList();
                LastTemplateFolders = new DirectoryList();
                ReportTemplatesList = new DirectoryList();
                SelectedDevices = new SortableObservableCollection<DeviceInformation>();
                // Gives one tick before the next midnight, i.e. the very end of today: if today is
                // day D, EndDate is D at 23:59:59.9999999.
                EndDate = DateTime.Now.Date.AddDays(1) - new TimeSpan(1);
                // Taking EndDate.Date first makes the range start at midnight three months before
                // today. This matches TimeSpawnType Month with TimeSpawnSize 3.
                StartDate = EndDate.Date.AddMonths(-3);
                TimeSpawnType = TimeRangeType.Month;
                TimeSpawnSize = 3;
                TimeRangeMethod = SetTimeRangeMethod.SetTimeRange;
                ZipReport = false;
                UseTimesignals = false;
                TimesignalCount = 1;
                UseSpectra = false;
                SpectrumCount = 1;
            }

            // These are set after the init block, so every instance, initialised or not, has empty
            // strings rather than nulls.
            TemplateFolder = string.Empty;
            LastSelectedTemplateFolder = string.Empty;
            LastSelectedReportTemplate = string.Empty;
            LastSelectedReportOutputFolder = string.Empty;
            LastSelectedFactoryTemplate = string.Empty;
            NewUserTemplate = string.Empty;
            LastSelectedUserTemplate = string.Empty;
            DataFolder = string.Empty;
            ReportFileName = string.Empty;
            GuiCulture = string.Empty;
            StandardTemplate = string.Empty;
            LastGeneratedReportFile = string.Empty;
            LastGeneratedReportTimeStamp = string.Empty;
            ReportTimeStamp = string.Empty;
            LastGeneratedReportFolder = string.Empty;
        }


        /// <summary>
        /// The ProtoMember numbers are the field tags in the stored data. Changing or reusing one
        /// means values saved earlier are no longer read into the same property.
        /// </summary>
        [ProtoMember(15)]
        public string DataFolder { get; set; }

        [ProtoMember(18)]
        public DateTime EndDate { get; set; }

        [ProtoMember(23)]
        public DateTimeKind EndDateKind { get; set; }

        [ProtoMember(29)]
        public string GuiCulture { get; set; }

        [ProtoMember(7)]
        public bool JoinDevicesToCommonReport { get; set; }

        [ProtoMember(31)]
        public string LastGeneratedReportFile { get; set; }

        [ProtoMember(32)]
        public string LastGeneratedReportFolder { get; set; }

        [ProtoMember(33)]
        public string LastGeneratedReportTimeStamp { get; set; }

        [ProtoMember(6)]
        public DirectoryList LastReportOutputFolders
        {
            // Creates and stores an empty list when the field is null, so assigning null only
            // clears the list until the next read.
            get => lastReportOutputFolders ?? (lastReportOutputFolders = new DirectoryList());
            set => lastReportOutputFolders = value;
        }

        [ProtoMember(10)]
        public string LastSelectedFactoryTemplate { get; set; }

        [ProtoMember(5)]
        public string LastSelectedReportOutputFolder { get; set; }

        [ProtoMember(4)]
        public string LastSelectedReportTemplate { get; set; }

        [ProtoMember(2)]
        public string LastSelectedTemplateFolder { get; set; }

        [ProtoMember(11)]
        public string LastSelectedUserTemplate { get; set; }

        [ProtoMember(3)]
        public DirectoryList LastTemplateFolders
        {
            get => lastTemplateFolders ?? (lastTemplateFolders = new DirectoryList());
            set => lastTemplateFolders = value;
        }

        /// <summary>
        /// This and the other untagged properties (ReportDate, ReportFileName, ReportTemplatesList,
        /// ReportTimeStamp, UseDeviceSerialNumberInFilename) are not written by protobuf-net, so
        /// they are lost between sessions.
        /// </summary>
        public string NewUserTemplate { get; set; }

        public DateTime ReportDate { get; set; }

        public string ReportFileName { get; set; }

        public DirectoryList ReportTemplatesList
        {
            get => reportTemplatesList ?? (reportTemplatesList = new DirectoryList());
            set => reportTemplatesList = value;
        }

        public string ReportTimeStamp { get; set; }

        [ProtoMember(8)]
        public bool SaveReportsInSerialNumberFolder { get; set; }

        [ProtoMember(21)]
        public SortableObservableCollection<DeviceInformation> SelectedDevices
        {
            // Same lazy creation as the folder lists, so callers can add devices without checking
            // for null.
            get => selectedDevices ?? (selectedDevices = new SortableObservableCollection<DeviceInformation>());
            set => selectedDevices = value;
        }

        [ProtoMember(9)]
        public bool ShowReportAfterCreating { get; set; }

        [ProtoMember(37)]
        public int SpectrumCount { get; set; }

        [ProtoMember(30)]
        public string StandardTemplate { get; set; }

        [ProtoMember(17)]
        public DateTime StartDate { get; set; }

        [ProtoMember(22)]
        public DateTimeKind StartDateKind { get; set; }

        [ProtoMember(1)]
        public string TemplateFolder { get; set; }

        [ProtoMember(26)]
        public SetTimeRangeMethod TimeRangeMethod { get; set; }

        [ProtoMember(35)]
        public int TimesignalCount { get; set; }

        [ProtoMember(25)]
        public int TimeSpawnSize { get; set; }

        [ProtoMember(24)]
        public TimeRangeType TimeSpawnType { get; set; }

        public bool UseDeviceSerialNumberInFilename { get; set; }

        [ProtoMember(28)]
        public ObservableCollection<string> UserTemplates
        {
            // Reads and writes lastCopyDestinations. That field is the only storage for the user
            // template list.
            get => lastCopyDestinations ?? (lastCopyDestinations = new ObservableCollection<string>());
            set => lastCopyDestinations = value;
        }

        [ProtoMember(36)]
        public bool UseSpectra { get; set; }

        [ProtoMember(34)]
        public bool UseTimesignals { get; set; }

        [ProtoMember(20)]
        public string Version
        {
            get => version.ToString();
            // Version(string) throws on null or a badly formed string such as "1.x". The value
            // must therefore parse, e.g. "1.0.0", when it is set or deserialized.
            set => version = new Version(value);
        }

        [ProtoMember(27)]
        public bool ZipReport { get; set; }

        /// <summary>
        /// Returns a copy whose collections and devices are new objects. Changing lists on the copy
        /// leaves this instance untouched, and the reverse also holds.
        /// </summary>
        public IReportOptions DeepCopy()
        {
            // MemberwiseClone copies every field as is, so the copy starts out sharing this
            // instance's list objects. The fallback to new ReportOptions only runs if the cast
            // yields null.
            var newSettings = MemberwiseClone() as IReportOptions ?? new ReportOptions();
            // Need to delete these, but save in reference variables, because at MemberwiseClone()
            // pointers are only copied..
            newSettings.ReportTemplatesList = null;
            newSettings.LastTemplateFolders = null;
            newSettings.LastReportOutputFolders = null;
            newSettings.UserTemplates = null;
            newSettings.UserTemplates = new ObservableCollection<string>();
            newSettings.StartDateKind = StartDateKind;
            newSettings.EndDate = EndDate;
            newSettings.EndDateKind = EndDateKind;
            newSettings.GuiCulture = GuiCulture;
            newSettings.LastGeneratedReportFile = LastGeneratedReportFile;
            newSettings.LastGeneratedReportTimeStamp = LastGeneratedReportTimeStamp;
            newSettings.LastGeneratedReportFolder = LastGeneratedReportFolder;
            foreach (var folder in UserTemplates)
            {
                // string.Copy gives the new list its own string instances instead of references to
                // the same ones.
                newSettings.UserTemplates.Add(string.Copy(folder));
            }

            // Replaces the list shared by MemberwiseClone. Each device is then copied with Clone,
            // so edits to a device in the copy do not reach the source's device.
            newSettings.SelectedDevices = new SortableObservableCollection<DeviceInformation>();
            foreach (var device in SelectedDevices)
            {
                newSettings.SelectedDevices.Add(device.Clone());
            }

            // Each folder list gets the same treatment: a fresh DirectoryList filled with copied
            // strings, leaving no shared list between the two instances.
            newSettings.LastTemplateFolders = new DirectoryList();
            foreach (var folder in LastTemplateFolders)
            {
                newSettings.LastTemplateFolders.Add(string.Copy(folder));
            }

            newSettings.LastReportOutputFolders = new DirectoryList();
            foreach (var folder in LastReportOutputFolders)
            {
                newSettings.LastReportOutputFolders.Add(string.Copy(folder));
            }

            newSettings.ReportTemplatesList = new DirectoryList();
            foreach (var folder in ReportTemplatesList)
            {
                newSettings.ReportTemplatesList.Add(string.Copy(folder));
            }

            return newSettings;
        }
    }
}
