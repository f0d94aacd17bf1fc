using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    /// <summary>
    /// The XML header of an update container (firmware, script or a device's crypted data): what
    /// the payload is, for which device and version, and its hash. The XML is one element per
    /// property (text, bool or enum name), the compatible hardware versions as HardwareVersion
    /// elements under CompatibleHardwareVersions and the module names under Modules; unknown
    /// elements are ignored, so headers of newer writers are read too.
    /// </summary>
    public abstract class FirmwareInfoBase
    {
        /// <summary>The root element of the header.</summary>
        public const string RootName = "FirmwareInfo";

        private const string HardwareVersionsName = "CompatibleHardwareVersions";

        protected FirmwareInfoBase(SmartProductId dt, string version, string hash, string minimumSoftwareVersion, string databaseVersion)
        {
            DeviceType = dt;
            Version = version;
            Hash = hash;
            MinimumSoftwareVersion = minimumSoftwareVersion;
            DatabaseVersion = databaseVersion;
            ContainerType = ContainerType.Firmware;
            HardwareVersions = new List<HardwareVersion>();
        }

        public SmartProductId DeviceType { get; set; }

        public string Version { get; set; }

        /// <summary>The MD5 hash of the payload (hexadecimal).</summary>
        public string Hash { get; set; }

        /// <summary>The lowest program version that may send the payload, or null.</summary>
        public string MinimumSoftwareVersion { get; set; }

        /// <summary>The version of the device database the payload brings, or null.</summary>
        public string DatabaseVersion { get; set; }

        public ContainerType ContainerType { get; set; }

        /// <summary>The device the container was made by or for (crypted device data).</summary>
        public string SerialNumber { get; set; }

        public bool PasswordProtected { get; set; }

        public bool? PasswordRequired { get; set; }

        /// <summary>Whether the configuration of a container uses Mitsubishi outputs.</summary>
        public bool? MitsubishiOutputs { get; set; }

        /// <summary>The hardware the payload runs on; empty for any.</summary>
        [XmlIgnore]
        public List<HardwareVersion> HardwareVersions { get; set; }

        [XmlIgnore]
        public Modules Modules { get; set; }

        /// <summary>The XML namespace of the root element (none by default).</summary>
        protected virtual XNamespace Namespace => XNamespace.None;

        /// <summary>
        /// Reads the header from its XML; blank text leaves it as it is.
        /// </summary>
        public virtual void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            var root = XDocument.Parse(xml.Trim('\0', ' ', '\r', '\n', '\t', '\uFEFF')).Root;
            if (root == null)
            {
                return;
            }

            foreach (var element in root.Elements())
            {
                var name = element.Name.LocalName;
                if (name == HardwareVersionsName)
                {
                    HardwareVersions = element.Elements().Select(item =>
                    {
                        var hardware = new HardwareVersion();
                        hardware.FromXml(item.ToString(SaveOptions.DisableFormatting));
                        return hardware;
                    }).ToList();
                }
                else if (name == nameof(Modules))
                {
                    Modules = new Modules();
                    Modules.FromXml(element.ToString(SaveOptions.DisableFormatting));
                }
                else
                {
                    SetValue(Property(name), element.Value);
                }
            }
        }

        /// <summary>
        /// The header as XML.
        /// </summary>
        public virtual string ToXml()
        {
            var ns = Namespace;
            var root = new XElement(ns + RootName);
            foreach (var property in SimpleProperties())
            {
                var value = property.GetValue(this);
                if (value != null)
                {
                    root.Add(new XElement(ns + property.Name, Convert.ToString(value, CultureInfo.InvariantCulture)));
                }
            }

            if (HardwareVersions != null && HardwareVersions.Count > 0)
            {
                root.Add(new XElement(ns + HardwareVersionsName, HardwareVersions.Select(hardware => XElement.Parse(hardware.ToXml()))));
            }

            if (Modules?.Module != null)
            {
                root.Add(XElement.Parse(Modules.ToXml()));
            }

            return new XDocument(new XDeclaration("1.0", "utf-8", null), root).ToString(SaveOptions.DisableFormatting);
        }

        private IEnumerable<PropertyInfo> SimpleProperties()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                            .Where(property => property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                                               && property.GetCustomAttribute<XmlIgnoreAttribute>() == null
                                               && IsSimple(property.PropertyType));
        }

        private PropertyInfo Property(string name)
        {
            return SimpleProperties().FirstOrDefault(property => property.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        private void SetValue(PropertyInfo property, string text)
        {
            if (property == null)
            {
                return;
            }

            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(string))
            {
                property.SetValue(this, text);
            }
            else if (string.IsNullOrWhiteSpace(text))
            {
                property.SetValue(this, null);
            }
            else if (type.IsEnum)
            {
                property.SetValue(this, Enum.Parse(type, text.Trim(), true));
            }
            else
            {
                property.SetValue(this, Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture));
            }
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(string) || type == typeof(bool) || type.IsEnum || type == typeof(int) || type == typeof(long);
        }
    }
}
