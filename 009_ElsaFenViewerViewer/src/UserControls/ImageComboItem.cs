
/*
 * Combo box item whose text is fixed at construction.
 */
namespace ElsaFen.Viewer.Viewer.UserControls
{
	public class ImageComboItem : ComboBoxItemBase
	{
		public ImageComboItem(string text)
		{
			Text = text;
		}

		public override string Text { get; }
	}
}
