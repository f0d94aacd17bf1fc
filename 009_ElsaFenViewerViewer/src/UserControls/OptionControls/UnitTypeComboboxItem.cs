/*
 * Wraps a fixed UnitType as a list item whose ToString returns that unit type's localized display
 * name.
 */
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls;

public class UnitTypeComboboxItem
{
    public UnitTypeComboboxItem(UnitType unitType)
    {
        UnitType = unitType;
    }

    public UnitType UnitType { get; }

    public override string ToString()
    {
        return UnitType.LocalizedDisplayName();
    }
}
