/*
 * Holds the values edited on a sensor network configuration form as WPF dependency properties, so
 * each address octet, the host name, the name and the selected mode can be bound to controls. The
 * IP address, gateway and netmask properties each sit over four string parts. Their setters write
 * a SmartProductIpAdress out as invariant-culture decimal strings. Their getters parse the current
 * strings back into the cached instance through GetByte. Because each getter reparses the parts, a
 * caller always gets the latest edited octets, but as the same object on every read rather than a
 * new one.
 */
#region Imports
using System.Globalization;
using System.Windows;

using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

using ElsaFen.SmartUtility.Interfaces;

#endregion

namespace ElsaFen.SmartUtility.BusinessEntities
{
    #region Class ConfigureSensorContainer
	public class ConfigureSensorContainer : DependencyObject, IConfigureSensorContainer
	{
        #region Fields
        /// <summary>
        /// Built once in the constructor and exposed read-only through Mode; SelectedMode starts as
        /// its first entry.
        /// </summary>
        private readonly EnumContentsCollection mode;
        /// <summary>
        /// Registered without metadata, so each string part defaults to null until set; GetByte
        /// turns null into 0, so an untouched part reads back as octet 0.
        /// </summary>
        public static readonly DependencyProperty GatewayPartFourProperty = DependencyProperty.Register("GatewayPartFour", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty GatewayPartOneProperty = DependencyProperty.Register("GatewayPartOne", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty GatewayPartThreeProperty = DependencyProperty.Register("GatewayPartThree", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty GatewayPartTwoProperty = DependencyProperty.Register("GatewayPartTwo", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty HostnameProperty = DependencyProperty.Register("Hostname", typeof(string), typeof(ConfigureSensorContainer));
        /// <summary>
        /// Cached instance that the Gateway getter overwrites and returns, and that the Gateway
        /// setter replaces outright.
        /// </summary>
        private SmartProductIpAdress gateway;
        public static readonly DependencyProperty IpAdressPartFourProperty = DependencyProperty.Register("IpAdressPartFour", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty IpAdressPartOneProperty = DependencyProperty.Register("IpAdressPartOne", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty IpAdressPartThreeProperty = DependencyProperty.Register("IpAdressPartThree", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty IpAdressPartTwoProperty = DependencyProperty.Register("IpAdressPartTwo", typeof(string), typeof(ConfigureSensorContainer));
        private SmartProductIpAdress ipadress;
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty NetmaskPartFourProperty = DependencyProperty.Register("NetmaskPartFour", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty NetmaskPartOneProperty = DependencyProperty.Register("NetmaskPartOne", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty NetmaskPartThreeProperty = DependencyProperty.Register("NetmaskPartThree", typeof(string), typeof(ConfigureSensorContainer));
        public static readonly DependencyProperty NetmaskPartTwoProperty = DependencyProperty.Register("NetmaskPartTwo", typeof(string), typeof(ConfigureSensorContainer));
        private SmartProductIpAdress netmask;
        public static readonly DependencyProperty SelectedModeProperty =
            DependencyProperty.Register("SelectedMode", typeof(EnumContent), typeof(ConfigureSensorContainer));
        #endregion

        #region Constructor
        public ConfigureSensorContainer()
		{
            // Must run before the next line, which indexes the collection; an empty collection
            // would make mode[0] throw.
            mode = new EnumContentsCollection(DhcpMode.NoDhcp);
            SelectedMode = mode[0];
            // ConfigureOneSensor is a plain CLR property, so unlike the dependency properties, a
            // change made in code raises no notification to bound controls.
            ConfigureOneSensor = true;
            // The three address objects are created here but their string parts are not set, so
            // until a setter runs, every getter yields 0 in all four octets.
            ipadress = new SmartProductIpAdress();
            gateway = new SmartProductIpAdress();
            netmask = new SmartProductIpAdress();
            // Hostname and Name start empty rather than null, unlike the address parts.
            Hostname = string.Empty;
            Name = string.Empty;
        }
        #endregion

        #region Properties
        public bool ConfigureOneSensor { get; set; }
        public SmartProductIpAdress Gateway
        {
            get
            {
                // Every octet is reparsed on each read; if the parts hold "192", "168", "300" and
                // "", the octets become 192, 168, 0 and 0, since out-of-range and empty text fall
                // back to 0.
                gateway.TcpIpAdressPartFour = GetByte(GatewayPartFour);
                gateway.TcpIpAdressPartThree = GetByte(GatewayPartThree);
                gateway.TcpIpAdressPartTwo = GetByte(GatewayPartTwo);
                gateway.TcpIpAdressPartOne = GetByte(GatewayPartOne);
                // The returned object is the cached field itself, so a reference kept from an
                // earlier read changes on the next read; after the setter has run, it is the very
                // instance the caller passed in.
                return gateway;
            }
            set
            {
                // The passed instance is stored, not copied, and a null value throws a
                // NullReferenceException when its first part is read on the next line.
                gateway = value;
                // Invariant culture keeps the digits plain, so 10 becomes "10" whatever the user's
                // locale.
                GatewayPartFour = value.TcpIpAdressPartFour.ToString(CultureInfo.InvariantCulture);
                GatewayPartThree = value.TcpIpAdressPartThree.ToString(CultureInfo.InvariantCulture);
                GatewayPartTwo = value.TcpIpAdressPartTwo.ToString(CultureInfo.InvariantCulture);
                GatewayPartOne = value.TcpIpAdressPartOne.ToString(CultureInfo.InvariantCulture);
            }
        }
        public string GatewayPartFour
        {
            get => (string)GetValue(GatewayPartFourProperty);
            set => this.SetValue(GatewayPartFourProperty, value);
        }
        public string GatewayPartOne
        {
            get => (string)GetValue(GatewayPartOneProperty);
            set => this.SetValue(GatewayPartOneProperty, value);
        }

        public string GatewayPartThree
        {
            get => (string)GetValue(GatewayPartThreeProperty);
            set => this.SetValue(GatewayPartThreeProperty, value);
        }
        public string GatewayPartTwo
        {
            get => (string)GetValue(GatewayPartTwoProperty);
            set => this.SetValue(GatewayPartTwoProperty, value);
        }
        public string Hostname
        {
            get => (string)GetValue(HostnameProperty);
            set => this.SetValue(HostnameProperty, value);
        }
        public SmartProductIpAdress IpAdress
        {
            get
            {
                // Same reparse as Gateway: invalid or empty text becomes 0 rather than raising an
                // error.
                ipadress.TcpIpAdressPartFour = GetByte(IpAdressPartFour);
                ipadress.TcpIpAdressPartThree = GetByte(IpAdressPartThree);
                ipadress.TcpIpAdressPartTwo = GetByte(IpAdressPartTwo);
                ipadress.TcpIpAdressPartOne = GetByte(IpAdressPartOne);
                return ipadress;
            }
            set
            {
                // Same as the Gateway setter: the instance becomes the backing object and its four
                // bytes are written into the bound strings.
                ipadress = value;
                IpAdressPartFour = value.TcpIpAdressPartFour.ToString(CultureInfo.InvariantCulture);
                IpAdressPartThree = value.TcpIpAdressPartThree.ToString(CultureInfo.InvariantCulture);
                IpAdressPartTwo = value.TcpIpAdressPartTwo.ToString(CultureInfo.InvariantCulture);
                IpAdressPartOne = value.TcpIpAdressPartOne.ToString(CultureInfo.InvariantCulture);
            }
        }        
        public string IpAdressPartFour
        {
            get => (string)GetValue(IpAdressPartFourProperty);
            set => this.SetValue(IpAdressPartFourProperty, value);
        }
        public string IpAdressPartOne
        {
            get => (string)GetValue(IpAdressPartOneProperty);
            set => this.SetValue(IpAdressPartOneProperty, value);
        }
        public string IpAdressPartThree
        {
            get => (string)GetValue(IpAdressPartThreeProperty);
            set => this.SetValue(IpAdressPartThreeProperty, value);
        }
        public string IpAdressPartTwo
        {
            get => (string)GetValue(IpAdressPartTwoProperty);
            set => this.SetValue(IpAdressPartTwoProperty, value);
        }
        /// <summary>
        /// Exposes the collection built in the constructor; there is no setter, so the choices
        /// cannot be swapped after construction.
        /// </summary>
        public EnumContentsCollection Mode => mode;        
        public string Name
        {
            get => (string)this.GetValue(NameProperty);
            set => this.SetValue(NameProperty, value);
        }
        public SmartProductIpAdress Netmask
        {
            get
            {
                netmask.TcpIpAdressPartFour = GetByte(NetmaskPartFour);
                netmask.TcpIpAdressPartThree = GetByte(NetmaskPartThree);
                netmask.TcpIpAdressPartTwo = GetByte(NetmaskPartTwo);
                netmask.TcpIpAdressPartOne = GetByte(NetmaskPartOne);
                return netmask;
            }
            set
            {
                // The field is assigned first and the parts are read from the field, which gives
                // the same result as reading value directly.
                netmask = value;
                NetmaskPartFour = netmask.TcpIpAdressPartFour.ToString(CultureInfo.InvariantCulture);
                NetmaskPartThree = netmask.TcpIpAdressPartThree.ToString(CultureInfo.InvariantCulture);
                NetmaskPartTwo = netmask.TcpIpAdressPartTwo.ToString(CultureInfo.InvariantCulture);
                NetmaskPartOne = netmask.TcpIpAdressPartOne.ToString(CultureInfo.InvariantCulture);
            }
        }        
        public string NetmaskPartFour
        {
            get => (string)GetValue(NetmaskPartFourProperty);
            set => this.SetValue(NetmaskPartFourProperty, value);
        }
        public string NetmaskPartOne
        {
            get => (string)GetValue(NetmaskPartOneProperty);
            set => this.SetValue(NetmaskPartOneProperty, value);
        }
        public string NetmaskPartThree
        {
            get => (string)GetValue(NetmaskPartThreeProperty);
            set => this.SetValue(NetmaskPartThreeProperty, value);
        }
        public string NetmaskPartTwo
        {
            get => (string)GetValue(NetmaskPartTwoProperty);
            set => this.SetValue(NetmaskPartTwoProperty, value);
        }        
        /// <summary>
        /// Holds an entry of Mode; the constructor sets the first one, and nothing here checks that
        /// later values come from that collection.
        /// </summary>
        public EnumContent SelectedMode
        {
            get => (EnumContent)this.GetValue(SelectedModeProperty);
            set => this.SetValue(SelectedModeProperty, value);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Converts one octet string to a byte with byte.TryParse, which uses the current culture
        /// and integer style. Leading or trailing spaces are accepted ("  7 " gives 7), while null,
        /// empty, negative, non-numeric text or anything above 255 gives 0.
        /// </summary>
        private byte GetByte(string value)
        {
            return (byte.TryParse(value, out var temp)) ? temp : (byte)0;
        }
        #endregion
    }
    #endregion
}
