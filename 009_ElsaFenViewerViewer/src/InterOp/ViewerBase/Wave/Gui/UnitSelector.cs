/*
 * Dialog for picking the unit of measurement data and a scale factor. The unit-type list is filled
 * from the unit converter, and choosing a type refills the unit list with every unit in that
 * type's groups. Callers read Unit and ScaleFactor after the dialog closes.
 */
namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
    using System;
    using System.Windows.Forms;
    using Forms;
    using LibInternal.Tools.UnitConverter.Helpers.Definitions;
    using UserControls.OptionControls;
    using LibInternal.Tools.UnitConverter;
    using LibInternal.Basics.Constants;

    /// <summary>
    /// Let user select an unit to scale.
    /// </summary>
    public partial class UnitSelector : ToolWindowForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnitSelector"/> class.
        /// </summary>
        public UnitSelector()
        {
            // InitializeComponent must run first, because it creates the combo boxes and wires the
            // type-change handler that FillUnits depends on.
            this.InitializeComponent();
            this.FillUnits();
            this.MakeBorderless();
        }

        /// <summary>
        /// Gets the Unit.
        /// </summary>
        public Unit Unit
        {
            get
            {
                UnitComboboxItem item = this.comboBoxUnit.SelectedItem as UnitComboboxItem;

                // Falls back to DefaultUnits.Unknown when no unit is selected.
                return item != null ? item.Unit : DefaultUnits.Unknown;
            }
        }

        /// <summary>
        /// Gets the scale factor.
        /// </summary>
        public double ScaleFactor
        {
            // Starts at 1 and accepts no negative values, as set up in the designer.
            get { return this.doubleInputBoxScale.Value; }
        }

        private void FillUnits()
        {
            foreach (UnitType type in UnitConverter.Instance.Units.UnitTypes)
            {
                this.comboBoxUnitType.Items.Add(new UnitTypeComboboxItem(type));
            }

            // Setting index 0 raises SelectedValueChanged, which fills the unit list; with no unit
            // types at all this assignment throws ArgumentOutOfRangeException.
            this.comboBoxUnitType.SelectedIndex = 0; // Trigger event to fill units
        }

        private void ComboBoxUnitTypeSelectedValueChanged(object sender, EventArgs e)
        {
            UnitTypeComboboxItem item = this.comboBoxUnitType.SelectedItem as UnitTypeComboboxItem;

            if (item != null)
            {
                // The list is cleared before refilling so units of the previously chosen type
                // don't remain, and the first unit is preselected afterwards.
                this.comboBoxUnit.Items.Clear();
                foreach (Group group in item.UnitType.Groups)
                {
                    foreach (Unit unit in @group.Units)
                    {
                        this.comboBoxUnit.Items.Add(new UnitComboboxItem(unit));
                    }
                }

                this.comboBoxUnit.SelectedIndex = 0;
            }
        }
    }
}
