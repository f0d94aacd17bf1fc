/*
 * Extends a text box with a clear button (a picture box at the right edge) and a gray hint label,
 * both added as child controls over the input area. The clear button is shown only while there is
 * text; clicking it clears the text and shows the hint again. The hint hides when the user clicks
 * the box or the hint itself or types, and on focus loss it returns only if the text is empty.
 */
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
	public class TextBoxWithCloseButton : TextBox
	{
		private readonly PictureBox closeButtonPictureBox;
		private readonly Label labelHintText;

		public TextBoxWithCloseButton()
		{
			closeButtonPictureBox       =  new PictureBox { Width = 16, Height = 16 };
			// This uses the width at construction time; SizeChanged later moves the button so it
			// sits 4 pixels in from the right edge.
			closeButtonPictureBox.Location =  new Point(Size.Width - closeButtonPictureBox.Width, 0);
			closeButtonPictureBox.Visible =  false;
			Controls.Add(closeButtonPictureBox);

			labelHintText = new Label
			{
				Visible   = true,
				Text      = Strings.ViewerFilterTerm,
				ForeColor = SystemColors.GrayText
			};

			// The label sits over the input area, so clicking it hides it and moves focus into the
			// text box.
			labelHintText.MouseClick += (sender, args) =>
			{
				labelHintText.Visible = false;
				Focus();
			};

			Controls.Add(labelHintText);

			closeButtonPictureBox.Click           += CloseButtonPictureBoxClick;
			closeButtonPictureBox.Cursor          =  System.Windows.Forms.Cursors.Arrow;
			closeButtonPictureBox.MouseEnter      += CloseButtonPictureBoxMouseEnter;
			closeButtonPictureBox.MouseLeave      += CloseButtonPictureBoxMouseLeave;
			MouseClick += (sender, args) =>
			{
				labelHintText.Visible = false;
			};
			SizeChanged           += TextBoxWithCloseButton_SizeChanged;
			TextChanged           += TextBoxWithCloseButton_TextChanged;
			LostFocus             += (sender, args) =>
			{
				// This keeps the hint from overlapping typed text: a box holding "abc" keeps the
				// hint hidden after leaving focus.
				labelHintText.Visible = Text.Length == 0;
			};
		}

		public string ToolTipResourceName { get; set; }

		private void CloseButtonPictureBoxMouseLeave(object sender, System.EventArgs e)
		{
			closeButtonPictureBox.Image = ImageResourceHelper.GetCloseButtonUpResourceBitmap();
		}

		private void CloseButtonPictureBoxMouseEnter(object sender, System.EventArgs e)
		{
			closeButtonPictureBox.Image = ImageResourceHelper.GetCloseButtonHoverResourceBitmap();
		}

		private void TextBoxWithCloseButton_TextChanged(object sender, System.EventArgs e)
		{
			// Typing "a" shows the button and hides the hint. Deleting it hides the button, but
			// the hint stays hidden until focus is lost.
			closeButtonPictureBox.Visible = TextLength > 0;
			if (TextLength > 0)
				labelHintText.Visible = false;
			// This resets the button to its non-hover image, so a hover image is not left showing
			// when the button reappears.
			closeButtonPictureBox.Image   = ImageResourceHelper.GetCloseButtonUpResourceBitmap();
		}

		private void CloseButtonPictureBoxClick(object sender, System.EventArgs e)
		{
			closeButtonPictureBox.Visible = false;
			labelHintText.Visible         = true;
			// Clear raises TextChanged, which hides the button again and resets its image.
			Clear();
		}

		private void TextBoxWithCloseButton_SizeChanged(object sender, System.EventArgs e)
		{
			closeButtonPictureBox.Location = new Point(Width - closeButtonPictureBox.Width - 4, 0);
		}
		
	}
}
