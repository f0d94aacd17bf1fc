/*
 * Configuration section describing a product. It holds a name, a file-system name, a Guid, an
 * optional firmware version, suffix, startup language and update URL, and a keyed collection of
 * named images. GetRuntimeObject marks the section read-only when the configuration system obtains
 * it. After that, most setters refuse changes through ThrowIfReadOnly. The fsFriendlyName value is
 * checked by the ValidateFsName callback, so it holds no character that is invalid in a path or a
 * file name.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities
{
    public class ProductSection : ConfigurationSection
    {
        [ConfigurationProperty("firmwareVersion", IsRequired = false, IsKey = false)]
        public string FirmwareVersion
        {
            get
            {
                return (string)this["firmwareVersion"];
            }
            set
            {
                ThrowIfReadOnly("firmwareVersion");
                this["firmwareVersion"] = value;
            }
        }

        [ConfigurationProperty("fsFriendlyName", IsRequired = true, IsKey = false)]
        [CallbackValidator(Type = typeof(ProductSection), CallbackMethodName = "ValidateFsName")]
        public string FsFriendlyName
        {
            get
            {
                return (string)this["fsFriendlyName"];
            }
            set
            {
                ThrowIfReadOnly("fsFriendlyName");
                this["fsFriendlyName"] = value;
            }
        }

        [ConfigurationProperty("guid", IsRequired = true, IsKey = false)]
        public Guid Guid
        {
            get
            {
                // The stored value is cast directly, so it must already be a Guid when it is read
                // here.
                return (Guid)this["guid"];
            }
            set
            {
                ThrowIfReadOnly("guid");
                this["guid"] = value;
            }
        }

        [ConfigurationProperty("images", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(NamedElementCollection<ProductElement>), AddItemName = "add"
            , ClearItemsName = "clear", RemoveItemName = "Remove")]
        public NamedElementCollection<ProductElement> Images
        {
            get
            {
                return (NamedElementCollection<ProductElement>)this["images"];
            }
        }

        [ConfigurationProperty("name", IsRequired = true, IsKey = false)]
        public string Name
        {
            get
            {
                return (string)this["name"];
            }
            set
            {
                ThrowIfReadOnly("name");
                this["name"] = value;
            }
        }

        [ConfigurationProperty("suffix", IsRequired = false, IsKey = false)]
        public string Suffix
        {
            get
            {
                return (string)this["suffix"];
            }
            set
            {
                ThrowIfReadOnly("suffix");
                this["suffix"] = value;
            }
        }

        [ConfigurationProperty("startupLanguage", IsRequired = false, IsKey = false)]
        public string StartupLanguage
        {
            get
            {
                return (string)this["startupLanguage"];
            }
            set
            {
                this["startupLanguage"] = value;
            }
        }

        [ConfigurationProperty("updateUrl", IsRequired = false, IsKey = false)]
        public string UpdateUrl
        {
            get
            {
                return (string)this["updateUrl"];
            }
            set
            {
                ThrowIfReadOnly("updateUrl");
                this["updateUrl"] = value;
            }
        }

        /// <summary>
        /// Public and static with an object parameter, as CallbackValidator requires. Null and
        /// empty names pass. Otherwise the first character found in either invalid-character set
        /// throws; for example, "Cond*Mon" fails on '*'. Union removes characters that appear in
        /// both sets, so each character is checked once.
        /// </summary>
        public static void ValidateFsName(object value)
        {
            string name = (string)value;

            if (!string.IsNullOrEmpty(name))
            {
                foreach (var invalidChar in Path.GetInvalidPathChars().Union(Path.GetInvalidFileNameChars()))
                {
                    if (name.Contains(invalidChar))
                    {
                        throw new ConfigurationErrorsException(
                            $"Invalid character: '{invalidChar}'");
                    }
                }
            }
        }

        /// <summary>
        /// MemberwiseClone copies fields only, so the clone refers to the same objects as the
        /// original.
        /// </summary>
        public new ProductSection Clone()
        {
            return (ProductSection)MemberwiseClone();
        }

        /// <summary>
        /// Marks the section read-only before returning it, so setters guarded by ThrowIfReadOnly
        /// throw from then on.
        /// </summary>
        protected override object GetRuntimeObject()
        {
            SetReadOnly();
            return this;
        }

        /// <summary>
        /// The parameter is the property name and is used only in the error message.
        /// </summary>
        private void ThrowIfReadOnly(string value)
        {
            if (IsReadOnly())
                throw new ConfigurationErrorsException("The property " + value + " is read only.");
        }
    }
}
