using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    /// <summary>
    /// An update script file for a device ("SMUS"); see <see cref="UpdateContainerBase"/> for its layout.
    /// </summary>
    public class ScriptContainer : UpdateContainerBase
    {
        public const string Ident = "SMUS";

        public ScriptContainer()
            : base(new FirmwareInfo { ContainerType = ContainerType.Script })
        {
        }

        public override string IdentText => Ident;

        protected override ContainerType DefaultContainerType => ContainerType.Script;
    }
}
