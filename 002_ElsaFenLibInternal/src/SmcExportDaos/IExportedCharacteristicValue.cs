namespace ElsaFen.LibInternal.SmcExportDaos
{
    /// <summary>
    /// What characteristic values and sub characteristic values of the export have in common:
    /// identity, name, template, unit and alarm configuration.
    /// </summary>
    public interface IExportedCharacteristicValue
    {
        bool Active { get; set; }

        byte[] BaseUuid { get; set; }

        byte[] CurrentUuid { get; set; }

        string Name { get; set; }

        long ChangeDate { get; set; }

        byte[] TemplateUuid { get; set; }

        byte[] UnitUuid { get; set; }

        AlarmConfig AlarmConfig { get; set; }
    }

    public partial class CharacteristicValueConfig : IExportedCharacteristicValue
    {
    }

    public partial class SubCharacteristicValueConfig : IExportedCharacteristicValue
    {
    }
}
