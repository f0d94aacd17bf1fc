/*
 * A combo box item wrapping an enum value, whose text is the localized resource string for that
 * value.
 */
using System;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class EnumComboboxItem : ComboBoxItemBase
    {
        public EnumComboboxItem(Enum item)
            : base()
        {
            this.Item = item;
            // The text is read after Item is set, because Text comes from Item. For a text such as
            // "A:B", Group becomes "A"; text without a colon becomes the Group in full.
            if(!String.IsNullOrEmpty(this.Text))
            {
                string[] strings = this.Text.Split(':');
                if(strings.Length > 0)
                {
                    Group = strings[0];
                }   
            }
        }

        public override string Text
        {
            get
            {
                return this.ToString();
            }
        }

        public Enum Item { get; set; }

        public override string ToString()
        {
            return StringResourceHelper.GetResourceString(this.Item);
        }
    }
}
