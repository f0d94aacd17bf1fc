/*
 * Named configuration element with a required image attribute; ProductSection keeps these in its
 * images collection, keyed by name.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class ProductElement : NamedElement
    {
        [ConfigurationProperty("image", IsRequired = true, IsKey = false)]
        public string Image
        {
            get
            {
                return (string)this["image"];
            }
            set
            {
                this["image"] = value;
            }
        }
    }
}
