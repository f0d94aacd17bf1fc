using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Security.Permissions;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;
using ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.Helpers
{
    /// <summary>
    /// The identity of the running product (name, GUID, version, update address, startup
    /// language, images), read from the product section of the application's configuration file.
    /// Without such a section the names come from the program's assembly and the GUID is empty.
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class ProductManager : SettingsProvider, IProductManager
    {
        #region Fields

        private static ProductManager instance;
        private readonly Configuration configuration;
        private readonly ProductSection section;
        private readonly Assembly productAssembly;
        private string appName;

        #endregion

        #region Constructors

        private ProductManager()
        {
            productAssembly = Assembly.GetEntryAssembly() ?? typeof(ProductManager).Assembly;
            appName = productAssembly.GetName().Name;

            try
            {
                configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var sections = configuration.Sections;
                for (var index = 0; index < sections.Count && section == null; index++)
                {
                    section = sections[index] as ProductSection;
                }
            }
            catch (ConfigurationErrorsException)
            {
                section = null;
            }
        }

        #endregion

        #region Properties

        public static ProductManager Instance
        {
            get { return instance ?? (instance = new ProductManager()); }
        }

        [XmlIgnore]
        public Guid ApplicationGuid => section?.Guid ?? Guid.Empty;

        public override string ApplicationName
        {
            get { return appName; }
            set { appName = value; }
        }

        /// <summary>
        /// Gets whether the product has an address to look for updates at.
        /// </summary>
        public bool CanCheckForUpdate => !string.IsNullOrEmpty(UpdateUrl);

        public string FsFriendlyName => string.IsNullOrEmpty(section?.FsFriendlyName) ? Name : section.FsFriendlyName;

        public override string Name => string.IsNullOrEmpty(section?.Name) ? appName : section.Name;

        [XmlIgnore]
        public Version ProductVersion => productAssembly.GetName().Version;

        public string Suffix => section?.Suffix ?? string.Empty;

        public string StartupLanguage => section?.StartupLanguage ?? string.Empty;

        [XmlIgnore]
        public string UpdateUrl
        {
            // A set address (e.g. a test's update server) wins over the product section.
            get => updateUrl ?? section?.UpdateUrl ?? string.Empty;
            set => updateUrl = value;
        }

        private string updateUrl;

        #endregion

        #region Methods

        /// <summary>
        /// Gets the product's own resource name of an image; the name itself when the product
        /// names no image for it.
        /// </summary>
        public string GetImageResourceName(string image)
        {
            var element = section?.Images.Cast<ProductElement>().FirstOrDefault(e => e.Name == image);
            return string.IsNullOrEmpty(element?.Image) ? image : element.Image;
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            // The provider stores no settings; it exists for the product identity.
            return new SettingsPropertyValueCollection();
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(string.IsNullOrEmpty(name) ? "DefaultProductManager" : name, config);
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
        }

        /// <summary>
        /// Changes the language used at the next start; <see cref="SaveSettings"/> writes it.
        /// </summary>
        public void UpdateStartupLanguage(string value)
        {
            if (section != null)
            {
                section.StartupLanguage = value;
            }
        }

        /// <summary>
        /// Writes the changed product section back into the configuration file.
        /// </summary>
        public void SaveSettings()
        {
            if (section != null)
            {
                configuration.Save(ConfigurationSaveMode.Modified);
            }
        }

        #endregion
    }
}
