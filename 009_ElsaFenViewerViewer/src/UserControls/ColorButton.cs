/*
 * Shows a chosen color as a bitmap swatch filled with that color on a button that fills the
 * control, and lets the user pick a new color from a dialog. The bitmap is created once and
 * repainted in place whenever Color is set. Only a confirmed dialog raises ColorChanged; setting
 * Color in code just redraws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
   public class ColorButton : UserControlGlobalization
   {
      private Bitmap bitmap;
      private Color color;
      private Button buttonColor;
      private ColorDialog colorDialog;

      public ColorButton()
      {
         InitializeComponent();

         bitmap = new Bitmap(ScaleX(12), ScaleY(12));
         buttonColor.BackgroundImage = bitmap;
      }

      public event ColorChanged ColorChanged;

      public Color Color
      {
         get
         {
            return color;
         }
         set
         {
            color = value;

            CreateBitmap();
         }
      }

      public Bitmap Bitmap
      {
         get
         {
            return bitmap;
         }
      }

      /// <summary>
      /// Clears the shared bitmap to the current color and assigns it again so the button shows the
      /// new swatch.
      /// </summary>
      private void CreateBitmap()
      {
         using(Graphics g = Graphics.FromImage(bitmap))
         {
            g.Clear(Color);
         }

         buttonColor.BackgroundImageLayout = ImageLayout.Center;
         buttonColor.BackgroundImage = bitmap;

         Refresh();
      }

      private void UltraButtonColorClick(object sender, EventArgs e)
      {
         // Opens the dialog on the current color; cancelling leaves color and event untouched.
         colorDialog.Color = Color;

         if(colorDialog.ShowDialog() == DialogResult.OK)
         {
            Color = colorDialog.Color;

            CreateBitmap();

            ColorChanged?.Invoke(this, new EventArgs<Color>(Color));
         }
      }

      /// <summary>
      /// Releases the swatch bitmap after the base disposal and nulls it, so a second Dispose skips
      /// it.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         base.Dispose(disposing);

         if(bitmap != null)
         {
            bitmap.Dispose();
            bitmap = null;
         }
      }

      private void InitializeComponent()
      {
         buttonColor = new Button();
         colorDialog = new ColorDialog();
         SuspendLayout();
         // 
         // buttonColor
         // 
         buttonColor.Dock = DockStyle.Fill;
         buttonColor.Location = new Point(0, 0);
         buttonColor.Margin = new Padding(0);
         buttonColor.Name = "buttonColor";
         buttonColor.Size = new Size(20, 20);
         buttonColor.TabIndex = 14;
         buttonColor.Click += UltraButtonColorClick;
         // 
         // colorDialog
         // 
         colorDialog.FullOpen = true;
         // 
         // ColorButton
         // 
         AutoScaleDimensions = new SizeF(96, 96);
         AutoScaleMode = AutoScaleMode.Dpi;
         BackColor = System.Drawing.Color.Transparent;
         Controls.Add(buttonColor);
         Margin = new Padding(0);
         Name = "ColorButton";
         Size = new Size(20, 20);
         ResumeLayout(false);
      }
   }
}
