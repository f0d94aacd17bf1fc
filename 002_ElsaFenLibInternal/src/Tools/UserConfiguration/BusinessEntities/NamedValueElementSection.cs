/*
 * Configuration section with one keyed collection of name/value elements. Its Properties override
 * serves a static property collection assigned in the constructor. GetRuntimeObject makes the
 * section read-only before the configuration system hands it out.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class NamedValueElementSection : ConfigurationSection
    {
        private static readonly ConfigurationProperty ValuesStatic = new ConfigurationProperty("values",
            typeof(NamedElementCollection<NamedValueElement>), new NamedElementCollection<NamedValueElement>(), 
            ConfigurationPropertyOptions.None);

        private static ConfigurationPropertyCollection properties;

        public NamedValueElementSection()
        {
            properties = new ConfigurationPropertyCollection { ValuesStatic };
        }

        [ConfigurationProperty("values", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(NamedElementCollection<NamedValueElement>), AddItemName = "add"
            , ClearItemsName = "clear", RemoveItemName = "Remove")]
        public NamedElementCollection<NamedValueElement> Values
        {
            get
            {
                return (NamedElementCollection<NamedValueElement>)this["values"];
            }
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return properties;
            }
        }

        /// <summary>
        /// MemberwiseClone copies fields only, so the clone refers to the same objects the original
        /// does.
        /// </summary>
        public new NamedValueElementSection Clone()
        {
            return (NamedValueElementSection)MemberwiseClone();
        }

        protected override object GetRuntimeObject()
        {
            SetReadOnly();
            return this;
        }
    }
}
