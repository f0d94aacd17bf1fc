/*
 * Loads name/value pairs from every NamedValueElementSection in the executable's configuration
 * into a dictionary once, when the singleton is first created, and serves them through GetValue.
 * The settings provider members return an empty collection and store nothing.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Provider;
using System.Linq;
using System.Security.Permissions;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;
using ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.Helpers
{
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class TestAutomationSettingsManager : SettingsProvider, ITestAutomationSettingsManager
    {
        private static TestAutomationSettingsManager instance;
        private readonly Dictionary<string, string> values;
        private readonly Configuration configManager;

        /// <summary>
        /// Private, so Instance is the only way to obtain the manager; the configuration is opened
        /// and read here when the single instance is built.
        /// </summary>
        private TestAutomationSettingsManager()
        {
            values = new Dictionary<string, string>();
            configManager = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            this.InitManager();
        }

        public static TestAutomationSettingsManager Instance
        {
            get { return instance ?? (instance = new TestAutomationSettingsManager()); }
        }

        public override string ApplicationName { get; set; }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            return new SettingsPropertyValueCollection();
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {

        }

        public string GetValue(string name)
        {
            // Unknown names yield an empty string, so a missing setting and one configured as
            // empty look the same to callers. A null name makes ContainsKey throw.
            if (values.ContainsKey(name))
            {
                return values[name];
            }

            return string.Empty;
        }

        private void InitManager()
        {
            ConfigurationSectionCollection sections = configManager.Sections;
            for (int index = 0; index < sections.Count; index++)
            {
                // Only sections whose runtime type is exactly NamedValueElementSection are read. A
                // name repeated across such sections makes Dictionary.Add throw.
                if (sections[index].GetType() == typeof(NamedValueElementSection))
                {
                    NamedValueElementSection section =
                        ((NamedValueElementSection)sections[index]).Clone();

                    // The typed range variable casts each element of the non-generic collection to
                    // NamedValueElement.
                    var settingValues = from NamedValueElement item in section.Values
                                        select item;

                    foreach (var item in settingValues)
                    {
                        values.Add(item.Name, item.Value);
                    }
                }

            }
        }
    }
}
