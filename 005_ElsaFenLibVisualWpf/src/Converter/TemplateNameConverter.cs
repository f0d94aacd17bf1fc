/*
 * Labels a list entry with its content and, when that entry is among the owning ListView's
 * selected items, adds the localized standard-template marker in parentheses.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.LibVisual.Wpf.Converter
{
    public class TemplateNameConverter : IValueConverter
    {
        #region Implementation of IValueConverter
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var item = value as ListViewItem;

            if(item != null)
            {
                var listView = ItemsControl.ItemsControlFromItemContainer(item) as ListView;
                if(listView != null)
                    foreach (var froListViewItem in listView.SelectedItems)
                    {
                        var content = item.Content;
                        // Selected items may be containers or raw data objects, so a ListViewItem
                        // is compared by its Content; if the resource lookup returns null, "*" is
                        // used as the marker.
                        if (content.Equals(froListViewItem is ListViewItem ? ((ListViewItem)froListViewItem).Content : froListViewItem))
                            return string.Format("{0}  ({1}) ",item.Content,StringResourceHelper.GetResourceString("StandardTemplate") ?? "*");
                    }
            }

            // Input that is not a ListViewItem gives null.
            return item == null ? null : item.Content;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
