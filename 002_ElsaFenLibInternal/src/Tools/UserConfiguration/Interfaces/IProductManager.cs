/*
 * Describes the product, with its names, version, update URL and startup language, and loads and
 * saves settings through System.Configuration types.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces
{
    public interface IProductManager
    {
        [XmlIgnore]
        Guid ApplicationGuid { get; }

        string ApplicationName { get; set; }

        bool CanCheckForUpdate { get; }
        string Description { get; }
        string FsFriendlyName { get; }
        string Name { get; }

        [XmlIgnore]
        Version ProductVersion { get; }
        string Suffix { get; }

        string StartupLanguage { get; }

        [XmlIgnore]
        string UpdateUrl { get; }

        string GetImageResourceName(string image);

        /// <summary>
        /// Initialize, GetPropertyValues and SetPropertyValues have the signatures of the methods
        /// that a System.Configuration SettingsProvider overrides.
        /// </summary>
        SettingsPropertyValueCollection GetPropertyValues(SettingsContext context,
                                                          SettingsPropertyCollection collection);

        void Initialize(string name, NameValueCollection config);
        void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection);

        void UpdateStartupLanguage(string value);
        void SaveSettings();
    }
}
