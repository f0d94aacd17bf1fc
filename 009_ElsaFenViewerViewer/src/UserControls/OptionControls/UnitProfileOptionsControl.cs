/*
 * Lets the user pick a unit profile and, for the custom profile, edit each user-editable unit
 * type's preferred unit and auto-scale flag in a list view. The constructor clones the converter's
 * profile options, and edits change only that copy and the model list until SaveOptions assigns
 * the copy back. Each profile switch rebuilds the model. When the outgoing profile is custom, its
 * rows are first copied into the cloned options, so they come back on return. Preferred-unit cells
 * are edited through one shared combo box placed over the cell, and auto-scale is a checkbox
 * column.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

#endregion

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
	public partial class UnitProfileOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver
	{
		#region Fields

		/// <summary>
		/// Working copy of the profile options; the converter sees it only when SaveOptions assigns
		/// it.
		/// </summary>
		private readonly UnitProfileOptions						options;
		/// <summary>
		/// Rows shown in the list view; the same list instance is passed to SetObjects, and it is
		/// cleared and refilled on every profile switch.
		/// </summary>
		private readonly List<UnitOptionsModel>					model = new List<UnitOptionsModel>();
		/// <summary>
		/// The profile the model currently reflects, so the selection handler knows whether the
		/// outgoing rows must be saved as the custom profile.
		/// </summary>
		private UnitProfile										lastSelectedProfile;

		#endregion


		#region Init

		public UnitProfileOptionsControl()
		{
			InitializeComponent();
			SetResources();

			// Custom drawing greys the preferred unit when the row auto-scales or the column is
			// read-only.
			olvColumnPreferredUnit.RendererDelegate = OnRendererPreferredUnitColumn;

			comboBoxListViewEditor.AutoSize = false;
			
			// Cloning keeps the converter's options untouched until SaveOptions.
			options = UnitConverter.Instance.UnitProfileOptions.Clone();
			lastSelectedProfile = options.SelectedProfile;
			enumComboboxProfile.FillCombobox(typeof(UnitProfile), lastSelectedProfile);
            SetProfile(lastSelectedProfile);
		}

		#endregion


		#region Member

		public string Title  => Strings.ViewerUnitProfiles;

		public void SaveOptions()
		{
			// The selection comes from the combo box; for the custom profile the rows are copied
			// into the options before the assignment below, so it carries them.
			options.SelectedProfile = (UnitProfile)enumComboboxProfile.SelectedValue.Item;

			if (options.SelectedProfile == UnitProfile.CustomProfile)
			{
				SaveCustomProfile();
			}

			UnitConverter.Instance.UnitProfileOptions = options;
		}

		public void SetOptionsToControl()
		{
		}

		#endregion


		#region Private

		protected sealed override void SetResources()
		{
			base.SetResources();

			controlContainer1.Text = Strings.ViewerUnitProfiles;
			enumComboboxProfile.LabelText = Strings.ViewerSelectedProfile;

			olvColumnUnitType.Text       = Strings.ViewerUnitType;
			olvColumnPreferredUnit.Text  = Strings.ViewerPreferredUnit;
			olvColumnAutoScale.Text      = Strings.ViewerAutoScale;

			infoControl.TextResource     = nameof(Strings.ViewerOptionsUnitProfilesDescription);
		}

		private static void FillValueList(UnitType unitType, ICollection<UnitComboboxItem> list)
		{
			foreach (Group group in unitType.Groups)
			{
				if (group.LiveViewDisable)
				{
					continue;
				}

				foreach (Unit unit in group.Units)
				{
					list.Add(new UnitComboboxItem(unit));
				}
			}
		}

        private void SaveCustomProfile()
        {
            // Clearing first lets Add insert each unit type's GUID without colliding with entries
            // from an earlier save.
            options.PreferredUnits.Clear();

            foreach (UnitOptionsModel m in model)
            {
                options.PreferredUnits.Add(m.UnitType.GUID, new CustomProfileSettings
                {
                    AutoScale     = m.AutoScale,
                    PreferredUnit = m.PreferredUnit.GUID
                });
            }
        }

		private void SetProfile(UnitProfile profile)
		{
            try
			{
	            welsavoObjectListViewUnits.BeginUpdate();

				// ISO and US are read-only presets; any other profile value is shown as the
				// editable custom profile.
				if (profile == UnitProfile.IsoProfile || profile == UnitProfile.UsProfile)
				{
					SetListViewEditable(false);
					SetIsoOrUsProfile(profile);
	            }
				else
				{
					SetListViewEditable(true);
					SetCustomProfile();
	            }

				welsavoObjectListViewUnits.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
				welsavoObjectListViewUnits.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			}
			finally
			{
				// EndUpdate sits in finally so the list resumes drawing even if rebuilding the
				// rows throws.
				welsavoObjectListViewUnits.EndUpdate();
			}
	    }

		private void SetListViewEditable(bool editable)
		{
	        olvColumnAutoScale.IsEditable = editable;
	        olvColumnPreferredUnit.IsEditable = editable;
	        // The background and text colours mark the whole list as read-only or editable.
	        welsavoObjectListViewUnits.BackColor = editable ? SystemColors.Window : SystemColors.Control;
	        welsavoObjectListViewUnits.ForeColor = editable ? SystemColors.ControlText : SystemColors.GrayText;
		}

		private void SetCustomProfile()
		{
            model.Clear();

			foreach (UnitType unitType in UnitConverter.Instance.Units.UnitTypes)
			{
				if (!unitType.UserEditable)
				{
					continue;
				}

				// A unit type with no stored custom entry falls back to its SI unit, and AutoScale
				// below becomes false; for example, a type never saved shows its SI unit
				// unchecked.
				Unit unit = UnitConverter.Instance.GetUnitByGuid(options.PreferredUnits.ContainsKey(unitType.GUID) ? options.PreferredUnits[unitType.GUID].PreferredUnit : unitType.SIUnit);
			
				UnitOptionsModel unitOptionsModel = new UnitOptionsModel
				{
					UnitType      = unitType,
					PreferredUnit = unit,
					AutoScale     = options.PreferredUnits.ContainsKey(unitType.GUID) && options.PreferredUnits[unitType.GUID].AutoScale,
				};

				// AllUnits supplies the choices the combo editor offers for this row.
				FillValueList(unitType, unitOptionsModel.AllUnits);

				olvColumnAutoScale.IsEditable = true;
				olvColumnPreferredUnit.IsEditable = true;

				model.Add(unitOptionsModel);
			}

            welsavoObjectListViewUnits.SetObjects(model);
        }

		private void SetIsoOrUsProfile(UnitProfile profile)
		{
            model.Clear();

			foreach (UnitType unitType in UnitConverter.Instance.Units.UnitTypes)
			{
				if (!unitType.UserEditable)
				{
					continue;
				}

				// Types with no entry for the preset fall back to their SI unit with auto-scale
				// off.
				Profile p = unitType.GetProfileByType(profile);

				if (p != null)
				{
					Unit unit = UnitConverter.Instance.GetUnitByGuid(p.PreferredUnit);
			
					UnitOptionsModel unitOptionsModel = new UnitOptionsModel
					{
						UnitType      = unitType,
						PreferredUnit = unit,
						AutoScale     = p.AutoScale,
					};

					FillValueList(unitType, unitOptionsModel.AllUnits);

					model.Add(unitOptionsModel);
				}
				else
				{
					Unit unit = UnitConverter.Instance.GetUnitByGuid(unitType.SIUnit);

					UnitOptionsModel unitOptionsModel = new UnitOptionsModel
					{
						UnitType      = unitType,
						PreferredUnit = unit,
						AutoScale     = false,
					};

					FillValueList(unitType, unitOptionsModel.AllUnits);

					model.Add(unitOptionsModel);
				}

				olvColumnAutoScale.IsEditable = false;
				olvColumnPreferredUnit.IsEditable = false;
			}

            welsavoObjectListViewUnits.SetObjects(model);
        }


        private void EnumComboboxProfileEnumSelected(object sender, ElsaFen.LibInternal.Basics.Generic.EventArgs<Enum> e)
        {
			// The outgoing custom rows are saved before SetProfile clears the model; otherwise
			// edits would be lost when switching to ISO or US and back.
			if (lastSelectedProfile == UnitProfile.CustomProfile)
			{
				SaveCustomProfile();
			}

			lastSelectedProfile = (UnitProfile)e.Data;
            SetProfile((UnitProfile)e.Data);
        }

	    private void WelsavoObjectListViewUnitsCellEditStarting(object sender, BrightIdeasSoftware.CellEditEventArgs e)
	    {
			if (e.Column != olvColumnPreferredUnit)
			{
				return;
			}

		    UnitOptionsModel model = e.RowObject as UnitOptionsModel;

			if (model == null)
			{
				return;
			}

			// Auto-scaled rows get no editor, since their unit comes from the group default set
			// when auto-scale was checked.
			if (model.AutoScale)
			{
				e.Cancel = true;
				return;
			}

			// The one combo box is moved over the cell and refilled on every edit. The current
			// unit is preselected by comparing unit references.
			comboBoxListViewEditor.Bounds = e.CellBounds;
			comboBoxListViewEditor.Items.Clear();

			foreach (UnitComboboxItem item in model.AllUnits)
			{
				comboBoxListViewEditor.Items.Add(item);
				if (item.Unit == model.PreferredUnit)
				{
					comboBoxListViewEditor.SelectedItem = item;
				}
			}

			e.Control = comboBoxListViewEditor;
		}

		private bool OnRendererPreferredUnitColumn(EventArgs eventArgs, System.Drawing.Graphics g, System.Drawing.Rectangle r, object rowObject)
		{
			UnitOptionsModel model = rowObject as UnitOptionsModel;

			if (model != null)
			{
				// The background and text colours follow the column's editable state. Returning
				// true tells the list view the cell is fully drawn; rows that are not models are
				// left blank.
				g.FillRectangle(olvColumnPreferredUnit.IsEditable ? System.Drawing.SystemBrushes.Window : System.Drawing.SystemBrushes.Control, r);
				g.DrawString(model.PreferredUnit.LocalizedDisplayName(), welsavoObjectListViewUnits.Font, model.AutoScale || !olvColumnPreferredUnit.IsEditable ? System.Drawing.SystemBrushes.GrayText : System.Drawing.SystemBrushes.ControlText, r.Left + 4, r.Top + 2);
			}

			return true;
		}

		private void WelsavoObjectListViewUnitsCellEditFinishing(object sender, BrightIdeasSoftware.CellEditEventArgs e)
		{
			if (e.Column == olvColumnPreferredUnit)
			{
				// A null selection leaves the preferred unit unchanged.
				UnitComboboxItem item = comboBoxListViewEditor.SelectedItem as UnitComboboxItem;

				if (item != null)
				{
					UnitOptionsModel model = e.RowObject as UnitOptionsModel;

					if (model != null)
					{
						model.PreferredUnit = item.Unit;
					}
				}

				welsavoObjectListViewUnits.RefreshItem(e.ListViewItem);

				// The edit is cancelled so the list view does not write the combo value through
				// the column's aspect; the model was already updated and the row refreshed above.
				e.Cancel = true;
			}
		}

		private void ComboBoxEnter(object sender, EventArgs e)
		{
			// The list drops open as soon as the editor gets focus, so a single click on the cell
			// shows the choices.
			comboBoxListViewEditor.DroppedDown = true;
		}

		private void OnWelsavoObjectListViewUnitsSubItemChecking(object sender, BrightIdeasSoftware.SubItemCheckingEventArgs e)
		{
			if (e.Column != olvColumnAutoScale)
			{
				return;
			}

			if (!(e.RowObject is UnitOptionsModel item))
			{
				return;
			}

			// Checking auto-scale resets the preferred unit to its group's default unit.
			// Unchecking it, or a unit with no group, leaves the unit as it is.
			if (e.NewValue == CheckState.Checked)
			{
				Group group = UnitConverter.Instance.GetUnitGroup(item.PreferredUnit);
				if (group != null)
				{
					item.PreferredUnit = UnitConverter.Instance.GetUnitByGuid(group.DefaultUnit);
	            }
			}
		}

		#endregion
	}
}
