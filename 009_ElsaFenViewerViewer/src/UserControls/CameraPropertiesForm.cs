/*
 * Edits a camera's horizontal angle, vertical angle and distance through paired track bars and
 * numeric boxes, and reports each accepted change as a Vector3. In the vector the two angles are X
 * and Y and the distance is a negative Z. The controls show degrees and a positive distance, and
 * each track bar holds its box's value times 100. SetCameraInfo pushes an outside vector into both
 * sets of controls. Box edits, bar scrolls and Reset update their pair and then call
 * SendCameraValuesEdited, which rebuilds the vector from the three boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.UserControls
{
   public class CameraPropertiesForm : ToolWindowForm, ICameraPropertiesForm
   {
      private DoubleInputBox doubleInputBoxDistance;
      private DoubleInputBox doubleInputBoxVerticalAngle;
      private DoubleInputBox doubleInputBoxHorizontalAngle;
      private Label labelDistance;
      private Label labelVerticalAngle;
      private Label labelHorizontalAngle;
      private SecondaryButton buttonReset;
      private TrackBar trackBarHorizontal;
      private TrackBar trackBarVertical;
      private TrackBar trackBarDistance;
      private Panel panel;

      public CameraPropertiesForm()
      {
         InitializeComponent();

         // Overrides the designer range of 10–100 so the distance bar spans 100–1000, which is
         // distances 1 to 10 at the ×100 scale.
         trackBarDistance.Maximum = 1000;
         trackBarDistance.Minimum = 100;

         EnableControls = true;

         MakeBorderless();
      }

      public event Delegates.CameraValuesEdited CameraValuesEdited;

      /// <summary>
      /// Turns every input and the Reset button on or off at once through the panel that holds
      /// them.
      /// </summary>
      public bool EnableControls
      {
         get
         {
            return panel.Enabled;
         }

         set
         {
            panel.Enabled = value;
         }
      }

      /// <summary>
      /// Mirrors the vector into boxes and bars, so a 90° box value puts the bar at 9000. The int
      /// cast truncates, so 12.345° lands on 1234. The angles must come out as 0–359.99° and |Z| as
      /// 1–10, or the TrackBar.Value setter throws ArgumentOutOfRangeException.
      /// </summary>
      public void SetCameraInfo(Vector3 camera)
      {
         doubleInputBoxHorizontalAngle.Value = ViewerMath.RadianToDegree(camera.X);
         trackBarHorizontal.Value = (int)(doubleInputBoxHorizontalAngle.Value*100);

         doubleInputBoxVerticalAngle.Value = ViewerMath.RadianToDegree(camera.Y);
         trackBarVertical.Value = (int)(doubleInputBoxVerticalAngle.Value*100);

         // Abs turns the stored negative Z into the positive distance shown.
         doubleInputBoxDistance.Value = Math.Abs(camera.Z);
         trackBarDistance.Value = (int)(doubleInputBoxDistance.Value*100);
      }

      protected override void SetResources()
      {
         base.SetResources();

         Text = LibInternal.Globalization.Strings.ViewerCameraSettings;
         labelHorizontalAngle.Text = LibInternal.Globalization.Strings.ViewerHorizontalAngleColon;
         labelVerticalAngle.Text = LibInternal.Globalization.Strings.ViewerVerticalAngleColon;
         labelDistance.Text = LibInternal.Globalization.Strings.ViewerDistanceColon;
         buttonReset.Text = LibInternal.Globalization.Strings.Reset;
      }

      /// <summary>
      /// Handles ValueEdited from all three boxes and decides through e.Data.Accept whether the
      /// typed value stands; a null argument or payload throws.
      /// </summary>
      private void CameraValueEdited(object sender, EventArgs<DoubleEdited> e)
      {
         if(e == null || e.Data == null)
         {
            throw new ArgumentNullException("e:DoubleEdited");
         }

         // Starts rejected, so an edit from a sender not matched below is never accepted.
         e.Data.Accept = false;

         if(sender == doubleInputBoxHorizontalAngle)
         {
            // Half-open range: 360 is rejected, while 359.995 still fits and truncates to bar
            // position 35999.
            e.Data.Accept = e.Data.Value >= 0.0 && e.Data.Value < 360.0;

            if(e.Data.Accept)
            {
               trackBarHorizontal.Value = (int)(e.Data.Value*100);
            }
         }
         else if(sender == doubleInputBoxVerticalAngle)
         {
            e.Data.Accept = e.Data.Value >= 0.0 && e.Data.Value < 360.0;

            if(e.Data.Accept)
            {
               trackBarVertical.Value = (int)(e.Data.Value*100);
            }
         }
         else if(sender == doubleInputBoxDistance)
         {
            // Compared negated as float, which amounts to 1 ≤ distance ≤ 10; 2.5 passes and moves
            // the bar to 250, while 0.5 or 12 is rejected.
            e.Data.Accept = (float)-e.Data.Value <= -1f &&
                            (float)-e.Data.Value >= -10f;

            if(e.Data.Accept)
            {
               trackBarDistance.Value = (int)(e.Data.Value*100);
            }
         }

         // The vector is raised only for an accepted edit, after its bar has been synced.
         if(e.Data.Accept)
         {
            SendCameraValuesEdited();
         }
      }

      /// <summary>
      /// The boxes must hold the defaults before SendCameraValuesEdited runs, because it reads its
      /// values from them.
      /// </summary>
      private void ButtonResetClick(object sender, EventArgs e)
      {
         SetCameraInfo(Consts.DefaultCameraAnglesAndDistance);

         SendCameraValuesEdited();
      }

      /// <summary>
      /// Builds the vector from the boxes, not the bars. Degrees go back to radians and the
      /// distance is negated, so 2.5 in the box is sent as Z = -2.5. Nothing is raised when no
      /// handler is attached.
      /// </summary>
      private void SendCameraValuesEdited()
      {
         CameraValuesEdited?.Invoke(
            this,
            new EventArgs<Vector3>(new Vector3(
               (float)ViewerMath.DegreeToRadian(doubleInputBoxHorizontalAngle.Value),
               (float)ViewerMath.DegreeToRadian(doubleInputBoxVerticalAngle.Value),
               (float)-doubleInputBoxDistance.Value)));
      }

      /// <summary>
      /// Divides the bar position back to degrees, so 4500 becomes 45°, and sets the box before
      /// raising, since the event reads the box.
      /// </summary>
      private void TrackBarHorizontalScroll(object sender, EventArgs e)
      {
         doubleInputBoxHorizontalAngle.Value = trackBarHorizontal.Value*0.01;

         SendCameraValuesEdited();
      }

      private void TrackBarVerticalScroll(object sender, EventArgs e)
      {
         doubleInputBoxVerticalAngle.Value = trackBarVertical.Value*0.01;

         SendCameraValuesEdited();
      }

      /// <summary>
      /// Bar position 250 becomes distance 2.5.
      /// </summary>
      private void TrackBarDistanceScroll(object sender, EventArgs e)
      {
         doubleInputBoxDistance.Value = trackBarDistance.Value*0.01;

         SendCameraValuesEdited();
      }

      private void InitializeComponent()
      {
         labelDistance = new System.Windows.Forms.Label();
         labelVerticalAngle = new System.Windows.Forms.Label();
         labelHorizontalAngle = new System.Windows.Forms.Label();
         buttonReset = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
         trackBarHorizontal = new System.Windows.Forms.TrackBar();
         trackBarVertical = new System.Windows.Forms.TrackBar();
         trackBarDistance = new System.Windows.Forms.TrackBar();
         panel = new System.Windows.Forms.Panel();
         doubleInputBoxDistance = new DoubleInputBox();
         doubleInputBoxVerticalAngle = new DoubleInputBox();
         doubleInputBoxHorizontalAngle = new DoubleInputBox();
         ((System.ComponentModel.ISupportInitialize)(trackBarHorizontal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(trackBarVertical)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(trackBarDistance)).BeginInit();
         panel.SuspendLayout();
         SuspendLayout();
         // 
         // labelDistance
         // 
         labelDistance.BackColor = System.Drawing.Color.Transparent;
         labelDistance.Location = new System.Drawing.Point(5, 95);
         labelDistance.Name = "labelDistance";
         labelDistance.Size = new System.Drawing.Size(325, 15);
         labelDistance.TabIndex = 27;
         labelDistance.Text = "Distance:";
         labelDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // labelVerticalAngle
         // 
         labelVerticalAngle.BackColor = System.Drawing.Color.Transparent;
         labelVerticalAngle.Location = new System.Drawing.Point(5, 50);
         labelVerticalAngle.Name = "labelVerticalAngle";
         labelVerticalAngle.Size = new System.Drawing.Size(325, 15);
         labelVerticalAngle.TabIndex = 26;
         labelVerticalAngle.Text = "Vertical angle:";
         labelVerticalAngle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // labelHorizontalAngle
         // 
         labelHorizontalAngle.BackColor = System.Drawing.Color.Transparent;
         labelHorizontalAngle.Location = new System.Drawing.Point(5, 5);
         labelHorizontalAngle.Name = "labelHorizontalAngle";
         labelHorizontalAngle.Size = new System.Drawing.Size(325, 15);
         labelHorizontalAngle.TabIndex = 25;
         labelHorizontalAngle.Text = "Horizontal angle:";
         labelHorizontalAngle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // buttonReset
         // 
         buttonReset.BackColor = System.Drawing.SystemColors.ButtonFace;
         buttonReset.ButtonType = ButtonType.Secondary;
         buttonReset.DialogResult = System.Windows.Forms.DialogResult.None;
         buttonReset.Location = new System.Drawing.Point(350, 65);
         buttonReset.Margin = new System.Windows.Forms.Padding(0);
         buttonReset.Name = "buttonReset";
         buttonReset.Size = new System.Drawing.Size(120, 25);
         buttonReset.TabIndex = 6;
         buttonReset.Text = "Reset";
         buttonReset.UseVisualStyleBackColor = true;
         buttonReset.Click += ButtonResetClick;
         // 
         // trackBarHorizontal
         // 
         trackBarHorizontal.AutoSize = false;
         trackBarHorizontal.LargeChange = 1000;
         trackBarHorizontal.Location = new System.Drawing.Point(0, 20);
         trackBarHorizontal.Margin = new System.Windows.Forms.Padding(0);
         trackBarHorizontal.Maximum = 35999;
         trackBarHorizontal.Name = "trackBarHorizontal";
         trackBarHorizontal.Size = new System.Drawing.Size(260, 25);
         trackBarHorizontal.SmallChange = 100;
         trackBarHorizontal.TabIndex = 0;
         trackBarHorizontal.TickFrequency = 45*100;
         trackBarHorizontal.TickStyle = System.Windows.Forms.TickStyle.None;
         trackBarHorizontal.Scroll += TrackBarHorizontalScroll;
         // 
         // trackBarVertical
         // 
         trackBarVertical.AutoSize = false;
         trackBarVertical.LargeChange = 1000;
         trackBarVertical.Location = new System.Drawing.Point(0, 65);
         trackBarVertical.Maximum = 35999;
         trackBarVertical.Name = "trackBarVertical";
         trackBarVertical.Size = new System.Drawing.Size(260, 25);
         trackBarVertical.SmallChange = 100;
         trackBarVertical.TabIndex = 2;
         trackBarVertical.TickFrequency = 45*100;
         trackBarVertical.TickStyle = System.Windows.Forms.TickStyle.None;
         trackBarVertical.Scroll += TrackBarVerticalScroll;
         // 
         // trackBarDistance
         // 
         trackBarDistance.AutoSize = false;
         trackBarDistance.LargeChange = 1000;
         trackBarDistance.Location = new System.Drawing.Point(0, 110);
         trackBarDistance.Maximum = 100;
         trackBarDistance.Minimum = 10;
         trackBarDistance.Name = "trackBarDistance";
         trackBarDistance.Size = new System.Drawing.Size(260, 25);
         trackBarDistance.SmallChange = 100;
         trackBarDistance.TabIndex = 4;
         trackBarDistance.TickFrequency = 100;
         trackBarDistance.TickStyle = System.Windows.Forms.TickStyle.None;
         trackBarDistance.Value = 100;
         trackBarDistance.Scroll += TrackBarDistanceScroll;
         // 
         // panel
         // 
         panel.Controls.Add(labelVerticalAngle);
         panel.Controls.Add(trackBarDistance);
         panel.Controls.Add(trackBarVertical);
         panel.Controls.Add(doubleInputBoxDistance);
         panel.Controls.Add(trackBarHorizontal);
         panel.Controls.Add(doubleInputBoxVerticalAngle);
         panel.Controls.Add(buttonReset);
         panel.Controls.Add(doubleInputBoxHorizontalAngle);
         panel.Controls.Add(labelHorizontalAngle);
         panel.Controls.Add(labelDistance);
         panel.Location = new System.Drawing.Point(10, 40);
         panel.Margin = new System.Windows.Forms.Padding(0);
         panel.Name = "panel";
         panel.Size = new System.Drawing.Size(470, 150);
         panel.TabIndex = 28;
         // 
         // doubleInputBoxDistance
         // 
         doubleInputBoxDistance.AllowNegativeValues = false;
         doubleInputBoxDistance.BackColor = System.Drawing.SystemColors.Window;
         doubleInputBoxDistance.DecimalPlaces = 3;
         doubleInputBoxDistance.Location = new System.Drawing.Point(260, 110);
         doubleInputBoxDistance.Margin = new System.Windows.Forms.Padding(0);
         doubleInputBoxDistance.Mode = DoubleInputBoxMode.Double;
         doubleInputBoxDistance.Name = "doubleInputBoxDistance";
         doubleInputBoxDistance.ReadOnly = false;
         doubleInputBoxDistance.Size = new System.Drawing.Size(80, 21);
         doubleInputBoxDistance.TabIndex = 5;
         doubleInputBoxDistance.TabStop = false;
         doubleInputBoxDistance.TooltipResourceName = null;
         doubleInputBoxDistance.UnitString = "";
         doubleInputBoxDistance.Value = 0;
         doubleInputBoxDistance.ValueEdited += CameraValueEdited;
         // 
         // doubleInputBoxVerticalAngle
         // 
         doubleInputBoxVerticalAngle.AllowNegativeValues = false;
         doubleInputBoxVerticalAngle.BackColor = System.Drawing.SystemColors.Window;
         doubleInputBoxVerticalAngle.DecimalPlaces = 3;
         doubleInputBoxVerticalAngle.Location = new System.Drawing.Point(260, 65);
         doubleInputBoxVerticalAngle.Margin = new System.Windows.Forms.Padding(0);
         doubleInputBoxVerticalAngle.Mode = DoubleInputBoxMode.Double;
         doubleInputBoxVerticalAngle.Name = "doubleInputBoxVerticalAngle";
         doubleInputBoxVerticalAngle.ReadOnly = false;
         doubleInputBoxVerticalAngle.Size = new System.Drawing.Size(80, 21);
         doubleInputBoxVerticalAngle.TabIndex = 3;
         doubleInputBoxVerticalAngle.TabStop = false;
         doubleInputBoxVerticalAngle.TooltipResourceName = null;
         doubleInputBoxVerticalAngle.UnitString = "°";
         doubleInputBoxVerticalAngle.Value = 0;
         doubleInputBoxVerticalAngle.ValueEdited += CameraValueEdited;
         // 
         // doubleInputBoxHorizontalAngle
         // 
         doubleInputBoxHorizontalAngle.AllowNegativeValues = false;
         doubleInputBoxHorizontalAngle.BackColor = System.Drawing.SystemColors.Window;
         doubleInputBoxHorizontalAngle.DecimalPlaces = 3;
         doubleInputBoxHorizontalAngle.Location = new System.Drawing.Point(260, 20);
         doubleInputBoxHorizontalAngle.Margin = new System.Windows.Forms.Padding(0);
         doubleInputBoxHorizontalAngle.Mode = DoubleInputBoxMode.Double;
         doubleInputBoxHorizontalAngle.Name = "doubleInputBoxHorizontalAngle";
         doubleInputBoxHorizontalAngle.ReadOnly = false;
         doubleInputBoxHorizontalAngle.Size = new System.Drawing.Size(80, 21);
         doubleInputBoxHorizontalAngle.TabIndex = 1;
         doubleInputBoxHorizontalAngle.TabStop = false;
         doubleInputBoxHorizontalAngle.TooltipResourceName = null;
         doubleInputBoxHorizontalAngle.UnitString = "°";
         doubleInputBoxHorizontalAngle.Value = 0;
         doubleInputBoxHorizontalAngle.ValueEdited += CameraValueEdited;
         // 
         // CameraPropertiesForm
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         BackColor = System.Drawing.SystemColors.Window;
         ClientSize = new System.Drawing.Size(490, 198);
         Controls.Add(panel);
         ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
         Name = "CameraPropertiesForm";
         Controls.SetChildIndex(panel, 0);
         ((System.ComponentModel.ISupportInitialize)(trackBarHorizontal)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(trackBarVertical)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(trackBarDistance)).EndInit();
         panel.ResumeLayout(false);
         ResumeLayout(false);
      }

      /// <summary>
      /// The explicit interface members below only forward to the form's own events, properties and
      /// BringToFront, so callers holding just the interface can reach them.
      /// </summary>
      event EventHandler ICameraPropertiesForm.GotFocus
      {
         add
         {
            GotFocus += value;
         }

         remove
         {
            GotFocus -= value;
         }
      }

      Form ICameraPropertiesForm.Owner
      {
         get
         {
            return Owner;
         }

         set
         {
            Owner = value;
         }
      }

      event FormClosedEventHandler IToolWindowForm.FormClosed
      {
         add
         {
            FormClosed += value;
         }

         remove
         {
            FormClosed -= value;
         }
      }

      event EventHandler IToolWindowForm.Closed
      {
         add
         {
            Closed += value;
         }

         remove
         {
            Closed -= value;
         }
      }

      event EventHandler IToolWindowForm.Activated
      {
         add
         {
            Activated += value;
         }

         remove
         {
            Activated -= value;
         }
      }

      System.Drawing.Point IToolWindowForm.Location
      {
         get
         {
            return Location;
         }

         set
         {
            Location = value;
         }
      }

      System.Drawing.Size IToolWindowForm.Size
      {
         get
         {
            return Size;
         }

         set
         {
            Size = value;
         }
      }

      void IToolWindowForm.BringToFront()
      {
         BringToFront();
      }
   }
}
