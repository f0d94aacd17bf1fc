using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    /// <summary>
    /// A unit in a combo box, shown by its display name.
    /// </summary>
    public class UnitComboboxItem
    {
        public UnitComboboxItem(Unit unit)
        {
            Unit = unit;
        }

        public Unit Unit { get; }

        public override string ToString()
        {
            return Unit?.DisplayName ?? string.Empty;
        }
    }
}
