/*
 * Configuration element for one help file entry. It has a required language attribute, which is
 * its key in the collection, and a required path attribute, both read and written through the base
 * element's indexer.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class HelpFileElement : ConfigurationElement
    {
        [ConfigurationProperty("language", IsRequired = true, IsKey = true)]
        public string Language
        {
            get
            {
                return (string)this["language"];
            }
            set
            {
                this["language"] = value;
            }
        }

        [ConfigurationProperty("path", IsRequired = true, IsKey = false)]
        public string Path
        {
            get
            {
                return (string)this["path"];
            }
            set
            {
                this["path"] = value;
            }
        }
    }
}
