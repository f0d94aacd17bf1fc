/*
 * Contract for the load-configuration step: a directory and a file name, each with its own
 * ErrorObject, a standard directory and a list of directory choices. IsValid reports whether the
 * inputs pass, LoadConfiguration runs the load, and results are handed out through AddResult.
 */
using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationSuLoadConfigurationModel : INotifyPropertyChanged, IBaseModel, IDisposable
    {
        string DirectoryName { get; set; }

        ErrorObject DirectoryNameErrorObject { get; }

        string DownLoadDirInfoText { get; }

        string FileExtension { get; }

        string FileName { get; set; }

        ErrorObject FileNameErrorObject { get; }

        string StandardConfigurationDirectoryname { get; set; }

        DirectoryList LoadConfigurationDirectoryNames { get; set; }

        AddResult AddResult { get; set; }

        bool IsValid();

        void LoadConfiguration();
    }
}
