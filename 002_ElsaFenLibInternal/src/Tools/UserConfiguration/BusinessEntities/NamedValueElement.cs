/*
 * Named configuration element that adds a required value attribute, giving the name/value pairs
 * that NamedValueElementSection collects.
 */
using System.Configuration;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class NamedValueElement : NamedElement
    {
        [ConfigurationProperty("value", IsRequired = true, IsKey = false)]
        public string Value
        {
            get
            {
                return (string)this["value"];
            }
            set
            {
                this["value"] = value;
            }
        }
    }
}
