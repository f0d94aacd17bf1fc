using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    /// <summary>
    /// A firmware update file (.sf1, "SMFW"); see <see cref="UpdateContainerBase"/> for its layout.
    /// </summary>
    public class FirmwareContainer : UpdateContainerBase
    {
        public const string Ident = "SMFW";

        public FirmwareContainer()
            : this(null)
        {
        }

        /// <summary>
        /// A container of the header <paramref name="firmwareInfo"/> (e.g. to check it against a device).
        /// </summary>
        public FirmwareContainer(FirmwareInfo firmwareInfo)
            : base(firmwareInfo)
        {
        }

        public override string IdentText => Ident;

        protected override ContainerType DefaultContainerType => ContainerType.Firmware;
    }
}
