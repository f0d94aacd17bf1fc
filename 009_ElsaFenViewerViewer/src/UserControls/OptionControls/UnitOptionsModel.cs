using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    /// <summary>
    /// One row of the unit profile list: a unit type, the unit preferred for it, whether values are
    /// scaled automatically, and the units to choose from.
    /// </summary>
    public class UnitOptionsModel
    {
        public UnitType UnitType { get; set; }

        public Unit PreferredUnit { get; set; }

        public bool AutoScale { get; set; }

        public List<UnitComboboxItem> AllUnits { get; } = new List<UnitComboboxItem>();

        public string UnitTypeDisplayName => UnitType?.LocalizedDisplayName() ?? string.Empty;

        public string PreferredUnitDisplayName => PreferredUnit?.LocalizedDisplayName() ?? string.Empty;
    }
}
