/*
 * Configuration section holding a default help language and a keyed collection of per-language
 * help file entries. Its Properties override serves a collection built from two static
 * ConfigurationProperty objects, which gives defaultLanguage the default "en-gb". GetRuntimeObject
 * makes the section read-only, and setting DefaultLanguage throws after that.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class HelpFileSection : ConfigurationSection
    {
        private static readonly ConfigurationProperty DefaultLanguageStatic = new ConfigurationProperty("defaultLanguage",
            typeof(string), "en-gb", ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty FilesStatic = new ConfigurationProperty("files", typeof(HelpFileElementCollection),
                                                         new HelpFileElementCollection(), ConfigurationPropertyOptions.None);

        /// <summary>
        /// Static but assigned in the constructor, so each new section replaces it with a new
        /// collection of the same two properties.
        /// </summary>
        private static ConfigurationPropertyCollection properties;

        public HelpFileSection()
        {
            properties = new ConfigurationPropertyCollection { DefaultLanguageStatic, FilesStatic };
        }

        /// <summary>
        /// The validator allows 1 to 10 characters and none of the listed ones: "en-gb" passes,
        /// while "en gb" fails on the space.
        /// </summary>
        [ConfigurationProperty("defaultLanguage", IsRequired = true, IsKey = false)]
        [StringValidator(InvalidCharacters = " ~!@#$%^&*()[]{}/;'\"|\\", MinLength = 1, MaxLength = 10)]
        public string DefaultLanguage
        {
            get
            {
                return (string)this["defaultLanguage"];
            }
            set
            {
                if (IsReadOnly())
                    throw new ConfigurationErrorsException("The property defaultLanguage is read only.");
                this["defaultLanguage"] = value;
            }
        }

        /// <summary>
        /// The remove tag is named "Remove" with a capital R, so configuration XML must use that
        /// exact spelling.
        /// </summary>
        [ConfigurationProperty("files", IsDefaultCollection = false), ConfigurationCollection(typeof(HelpFileElementCollection)
            , AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "Remove")]
        public HelpFileElementCollection Files
        {
            get
            {
                return (HelpFileElementCollection)this["files"];
            }
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return properties;
            }
        }

        public new HelpFileSection Clone()
        {
            return (HelpFileSection)MemberwiseClone();
        }

        protected override object GetRuntimeObject()
        {
            SetReadOnly();
            return this;
        }
    }
}
