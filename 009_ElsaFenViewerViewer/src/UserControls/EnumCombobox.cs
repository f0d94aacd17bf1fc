/*
 * Shows a label beside a drop-down list of enum values, each wrapped in an EnumComboboxItem whose
 * Item holds the value. One of the three Fill methods rebuilds the list and sets the initial
 * selection while the updating flag is raised. Because of that flag, the selection handler raises
 * EnumSelected only for later changes, passing the underlying enum value. OnResize keeps the
 * control's height equal to the combobox's height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Basics.Generic;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public partial class EnumCombobox : UserControlGlobalization
    {
        /// <summary>
        /// True only while a Fill method rebuilds the list, so clearing and reselecting items
        /// raises no EnumSelected.
        /// </summary>
        private bool updating;

        public EnumCombobox()
        {
            InitializeComponent();
        }

        public event EnumSelected EnumSelected;

        public int LabelSize
        {
            get { return label.Width; }
            set { label.Width = value; }
        }
        public ContentAlignment LabelTextAlign
        {
            get { return label.TextAlign; }
            set { label.TextAlign = value; }
        }

        public string LabelText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        /// <summary>
        /// The getter returns null when nothing is selected; the Fill methods assign null here when
        /// selectedValue matches no added item.
        /// </summary>
        public EnumComboboxItem SelectedValue
        {
            get
            {
                return combobox.SelectedItem as EnumComboboxItem;
            }
            set
            {
                combobox.SelectedItem = value;
            }
        }

        public int ItemCount
        {
            get
            {
                return combobox.Items.Count;
            }
        }

        /// <summary>
        /// Returns the selected item's text, or an empty string when nothing is selected.
        /// </summary>
        public string SelectedValueString()
        {
            object selectedItem = combobox.SelectedItem;
            return selectedItem != null ? selectedItem.ToString() : string.Empty;
        }

        /// <summary>
        /// Takes the first wrapper whose Item equals value; a value not in the list, such as one
        /// left out by FillComboboxOmit, throws instead of keeping the old selection. This method
        /// does not set updating, so a changed selection raises EnumSelected.
        /// </summary>
        public void SelectByEnum(Enum value)
        {
            EnumComboboxItem item = null;
            foreach (object itemObject in combobox.Items)
            {
                EnumComboboxItem i = itemObject as EnumComboboxItem;
                if ((i != null) && i.Item.Equals(value))
                {
                    item = i;
                    break;
                }
            }
            if (item == null)
            {
                throw new InvalidEnumArgumentException("Invalid enum!");
            }
            combobox.SelectedItem = item;
        }

        /// <summary>
        /// Adds every value of the enum type in Enum.GetValues order. The finally block clears
        /// updating even if GetValues throws, for example when value is not an enum type.
        /// </summary>
        public void FillCombobox(Type value, Enum selectedValue)
        {
            updating = true;
            try
            {
                combobox.Items.Clear();
                EnumComboboxItem item = null;
                foreach (Enum val in Enum.GetValues(value))
                {
                    EnumComboboxItem wrapper = new EnumComboboxItem(val);
                    if (val.Equals(selectedValue))
                    {
                        item = wrapper;
                    }
                    combobox.Items.Add(wrapper);
                }
                SelectedValue = item;
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Keeps only values found in subSetList, but in enum order rather than list order: a
        /// subset {C, A} of an enum A, B, C gives items A then C.
        /// </summary>
        public void FillComboboxSelective(Type value, Enum selectedValue, List<Enum> subSetList)
        {
            updating = true;
            try
            {
                combobox.Items.Clear();
                EnumComboboxItem item = null;
                foreach (Enum val in Enum.GetValues(value))
                {
                    if (subSetList.Contains(val))
                    {
                        EnumComboboxItem wrapper = new EnumComboboxItem(val);
                        combobox.Items.Add(wrapper);
                        if (val.Equals(selectedValue))
                        {
                            item = wrapper;
                        }
                    }
                }
                SelectedValue = item;
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// The inverse of FillComboboxSelective; if selectedValue is in omitList, nothing is
        /// selected afterwards.
        /// </summary>
        public void FillComboboxOmit(Type value, Enum selectedValue, List<Enum> omitList)
        {
            updating = true;
            try
            {
                combobox.Items.Clear();
                EnumComboboxItem item = null;
                foreach (Enum val in Enum.GetValues(value))
                {
                    if (!omitList.Contains(val))
                    {
                        EnumComboboxItem wrapper = new EnumComboboxItem(val);
                        combobox.Items.Add(wrapper);
                        if (val.Equals(selectedValue))
                        {
                            item = wrapper;
                        }
                    }
                }
                SelectedValue = item;
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Forcing Height to the combobox's height stops the control growing taller; the null check
        /// covers a call made before the field is assigned.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (combobox != null)
            {
                Height = combobox.Height;
            }
        }

        /// <summary>
        /// A null selection raises nothing, so handlers always receive an actual enum value.
        /// </summary>
        private void UltraComboEditorWindowSelectionChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                if (SelectedValue != null)
                {
                    EnumSelected?.Invoke(this, new LibInternal.Basics.Generic.EventArgs<Enum>(SelectedValue.Item));
                }
            }
        }
    }
}
