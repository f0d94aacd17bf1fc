/*
 * Configuration element with a required name attribute that is its key. Derived elements add
 * further attributes, and collections index them by this name.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class NamedElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get
            {
                return (string)this["name"];
            }
            set
            {
                this["name"] = value;
            }
        }
    }
}
