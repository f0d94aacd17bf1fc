/*
 * Contract for a model that loads a configuration from a file picked by directory and file name.
 * Each of those two inputs has its own ErrorObject, and a list of configuration directories plus a
 * standard directory name are offered to choose from.
 */
using System;
using System.ComponentModel;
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


        /// <summary>
        /// Callers assign this callback, and the model passes its results to it.
        /// </summary>
        AddResult AddResult { get; set; }
        bool IsValid();

        void LoadConfiguration();
    }
}
