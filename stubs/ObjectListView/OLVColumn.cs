// Stand-in for ObjectListView's column (BrightIdeasSoftware.OLVColumn), which no registry serves:
// a ListView column that reads its cell value from the row's model by AspectName or AspectGetter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public delegate bool BooleanCheckStateGetterDelegate(object rowObject);

    public delegate bool BooleanCheckStatePutterDelegate(object rowObject, bool newValue);

    public delegate void AspectPutterDelegate(object rowObject, object newValue);

    public delegate string AspectToStringConverterDelegate(object value);

    public delegate object ImageGetterDelegate(object rowObject);

    public delegate string GroupKeyToTitleConverterDelegate(object groupKey);

    public delegate bool RenderDelegate(EventArgs e, Graphics g, Rectangle r, object rowObject);

    /// <summary>A column of an ObjectListView.</summary>
    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
            IsVisible = true;
            Groupable = true;
            Sortable = true;
            Searchable = true;
            Hideable = true;
            ShowTextInHeader = true;
            MaximumWidth = -1;
            MinimumWidth = -1;
        }

        public OLVColumn(string title, string aspectName) : this()
        {
            Text = title;
            AspectName = aspectName;
        }

        /// <summary>Name of the model's property (or path "A.B") shown in this column.</summary>
        public string AspectName { get; set; }

        public AspectGetterDelegate AspectGetter { get; set; }

        public AspectPutterDelegate AspectPutter { get; set; }

        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }

        /// <summary>Format string (as in string.Format) for the aspect value.</summary>
        public string AspectToStringFormat { get; set; }

        public ImageGetterDelegate ImageGetter { get; set; }

        public string ImageAspectName { get; set; }

        public GroupKeyToTitleConverterDelegate GroupKeyToTitleConverter { get; set; }

        /// <summary>Draws the cell in place of the default drawing when it returns true.</summary>
        public RenderDelegate RendererDelegate { get; set; }

        public BaseRenderer Renderer { get; set; }

        public bool IsEditable { get; set; }

        public bool Groupable { get; set; }

        public bool Sortable { get; set; }

        public bool Searchable { get; set; }

        public bool Hideable { get; set; }

        public bool IsVisible { get; set; }

        public bool IsTileViewColumn { get; set; }

        public bool FillsFreeSpace { get; set; }

        public bool CheckBoxes { get; set; }

        public bool ShowTextInHeader { get; set; }

        public bool UseFiltering { get; set; }

        public bool AutoCompleteEditor { get; set; }

        public AutoCompleteMode AutoCompleteEditorMode { get; set; }

        public int MinimumWidth { get; set; }

        public int MaximumWidth { get; set; }

        public Rectangle? CellPadding { get; set; }

        public StringAlignment? CellVerticalAlignment { get; set; }

        public HorizontalAlignment? HeaderTextAlign { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>The list this column belongs to.</summary>
        public new ObjectListView ListView => base.ListView as ObjectListView;

        /// <summary>Reads this column's value from the model.</summary>
        public object GetValue(object rowObject)
        {
            if (AspectGetter != null)
            {
                return AspectGetter(rowObject);
            }

            return GetAspectByName(rowObject, AspectName);
        }

        /// <summary>The text shown for the model in this column.</summary>
        public string GetStringValue(object rowObject)
        {
            return ValueToString(GetValue(rowObject));
        }

        public string ValueToString(object value)
        {
            if (AspectToStringConverter != null)
            {
                return AspectToStringConverter(value) ?? string.Empty;
            }

            if (value == null)
            {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(AspectToStringFormat))
            {
                return string.Format(AspectToStringFormat, value);
            }

            return value.ToString();
        }

        /// <summary>The image for the model in this column: an index, an image key or an Image.</summary>
        public object GetImage(object rowObject)
        {
            if (ImageGetter != null)
            {
                return ImageGetter(rowObject);
            }

            return string.IsNullOrEmpty(ImageAspectName) ? null : GetAspectByName(rowObject, ImageAspectName);
        }

        /// <summary>Writes a new value into the model.</summary>
        public void PutValue(object rowObject, object newValue)
        {
            if (AspectPutter != null)
            {
                AspectPutter(rowObject, newValue);
                return;
            }

            PutAspectByName(rowObject, AspectName, newValue);
        }

        internal static object GetAspectByName(object rowObject, string aspectName)
        {
            if (rowObject == null || string.IsNullOrEmpty(aspectName))
            {
                return null;
            }

            object current = rowObject;
            foreach (string part in aspectName.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }

                PropertyInfo property = current.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance);
                if (property != null)
                {
                    current = property.GetValue(current, null);
                    continue;
                }

                FieldInfo field = current.GetType().GetField(part, BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    current = field.GetValue(current);
                    continue;
                }

                MethodInfo method = current.GetType().GetMethod(part, Type.EmptyTypes);
                if (method == null)
                {
                    return null;
                }

                current = method.Invoke(current, null);
            }

            return current;
        }

        internal static void PutAspectByName(object rowObject, string aspectName, object newValue)
        {
            if (rowObject == null || string.IsNullOrEmpty(aspectName))
            {
                return;
            }

            int dot = aspectName.LastIndexOf('.');
            object target = dot < 0 ? rowObject : GetAspectByName(rowObject, aspectName.Substring(0, dot));
            string name = aspectName.Substring(dot + 1);
            PropertyInfo property = target?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || !property.CanWrite)
            {
                return;
            }

            object value = newValue;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
                value = converter.CanConvertFrom(value.GetType()) ? converter.ConvertFrom(value) : Convert.ChangeType(value, property.PropertyType);
            }

            property.SetValue(target, value, null);
        }
    }
}
