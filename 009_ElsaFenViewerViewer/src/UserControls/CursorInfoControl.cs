/*
 * Shows a pair of cursor coordinates inside a captioned group box: an editable X box and a Y box
 * that starts read-only. The unit setters switch each box between date/time and plain number
 * display and set its unit text. ZMode and IsOrbit keep no fields of their own. They read their
 * state back from the label captions, and both write labelY, so whichever is set last decides its
 * text. Edits typed into the X box are passed on through XValueEdited after Accept has been
 * cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
	/// <summary>
	///     Represents a cursor information display control with two input boxes.
	/// </summary>
	public class CursorInfoControl : UserControlGlobalization
	{
		/// <summary>
		/// The boxes keep only the mode and unit text derived from a unit, so the Unit objects
		/// themselves are stored here for the getters.
		/// </summary>
		private Unit xUnit;
		private Unit yUnit;
		private Label labelY;
		private Label labelX;
		private DoubleInputBox doubleInputBoxX;
		private DoubleInputBox doubleInputBoxY;
		private ViewerGroupBox controlContainer;

		/// <summary>
		///     Initializes a new instance of the <see cref="CursorInfoControl" /> class.
		/// </summary>
		public CursorInfoControl()
		{
			InitializeComponent();
		}

		/// <summary>
		///     Occurs when [X value edited].
		/// </summary>
		public event DoubleValueEdited XValueEdited;

		/// <summary>
		///     Title of the control.
		/// </summary>
		public string Title
		{
			get => controlContainer.Text;
			set => controlContainer.Text = value;
		}

		/// <summary>
		///     Cursor images.
		/// </summary>
		public Bitmap CursorImage
		{
			get => controlContainer.HeaderImage;
			set => controlContainer.HeaderImage = value;
		}

		/// <summary>
		///     Is the input box X readonly.
		/// </summary>
		public bool XEditorReadonly
		{
			get => doubleInputBoxX.ReadOnly;
			set => doubleInputBoxX.ReadOnly = value;
		}

		/// <summary>
		///     Unit of the X value.
		/// </summary>
		public Unit XUnit
		{
			get => xUnit;
			set
			{
				xUnit = value;
				// A date/time unit puts the box in DateTime mode and any other unit in Double
				// mode; a null unit leaves the unit text empty.
				doubleInputBoxX.Mode = xUnit.IsDateTime() ? DoubleInputBoxMode.DateTime : DoubleInputBoxMode.Double;
				doubleInputBoxX.UnitString = xUnit?.LocalizedDisplayName() ?? string.Empty;
			}
		}

		/// <summary>
		///     The X value.
		/// </summary>
		public double XValue
		{
			get => doubleInputBoxX.Value;
			set => doubleInputBoxX.Value = value;
		}

		/// <summary>
		///     Unit of the Y value.
		/// </summary>
		public Unit YUnit
		{
			get => yUnit;
			set
			{
				yUnit = value;
				doubleInputBoxY.Mode = yUnit.IsDateTime() ? DoubleInputBoxMode.DateTime : DoubleInputBoxMode.Double;
				doubleInputBoxY.UnitString = yUnit?.LocalizedDisplayName() ?? string.Empty;
			}
		}

		/// <summary>
		///     The Y value.
		/// </summary>
		public double YValue
		{
			get => doubleInputBoxY.Value;
			set => doubleInputBoxY.Value = value;
		}

		/// <summary>
		///     Is mode Z or Y.
		/// </summary>
		public bool ZMode
		{
			// True only while labelY shows the Z caption, so setting IsOrbit afterwards changes
			// what this returns.
			get => labelY.Text.Equals(Strings.ViewerZColon);
			set => labelY.Text = value ? Strings.ViewerZColon : Strings.ViewerYColon;
		}

		/// <summary>
		///     Amount of decimal places for X input.
		/// </summary>
		public int XDecimalPlaces
		{
			get => doubleInputBoxX.DecimalPlaces;
			set => doubleInputBoxX.DecimalPlaces = value;
		}

		/// <summary>
		///     Amount of decimal places for Y input.
		/// </summary>
		public int YDecimalPlaces
		{
			get => doubleInputBoxY.DecimalPlaces;
			set => doubleInputBoxY.DecimalPlaces = value;
		}

		/// <summary>
		///     Is the <see cref="CursorInfoControl" /> currently in orbit mode.
		/// </summary>
		public bool IsOrbit
		{
			// Compares the caption case-insensitively with phi plus colon, the text the setter
			// writes for orbit mode.
			get => labelX.Text.Equals(Strings.ViewerPhi + Strings.Colon,
			                          StringComparison.InvariantCultureIgnoreCase);
			set
			{
				// Setting false restores both the X and Y captions, which also replaces a Z
				// caption left by ZMode = true.
				labelX.Text = value
					              ? Strings.ViewerPhi + Strings.Colon
					              : Strings.ViewerXColon;
				labelY.Text = value
					              ? Strings.ViewerRadius + Strings.Colon
					              : Strings.ViewerYColon;
			}
		}

		private void DoubleInputBoxXValueEdited(object sender, EventArgs<DoubleEdited> e)
		{
			// Edits without event data are dropped and not forwarded.
			if (e == null ||
			    e.Data == null)
			{
				return;
			}

			// Accept is cleared on the same args that subscribers receive, so a subscriber has to
			// set it again for the edit to count; with no subscriber it stays false.
			e.Data.Accept = false;
			XValueEdited?.Invoke(this, e);
		}

		#region Methods

		/// <inheritdoc />
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion

		#region Components

		/// <summary>
		/// Only the X box gets a ValueEdited handler, and the Y box starts read-only; both start
		/// with three decimal places and a value of 0.
		/// </summary>
		private void InitializeComponent()
		{
			this.controlContainer = new ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox();
			this.doubleInputBoxY = new DoubleInputBox();
			this.doubleInputBoxX = new DoubleInputBox();
			this.labelX = new System.Windows.Forms.Label();
			this.labelY = new System.Windows.Forms.Label();
			this.controlContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// controlContainer
			// 
			this.controlContainer.Controls.Add(this.doubleInputBoxY);
			this.controlContainer.Controls.Add(this.doubleInputBoxX);
			this.controlContainer.Controls.Add(this.labelX);
			this.controlContainer.Controls.Add(this.labelY);
			this.controlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlContainer.HeaderImage = null;
			this.controlContainer.Location = new System.Drawing.Point(0, 0);
			this.controlContainer.Margin = new System.Windows.Forms.Padding(0);
			this.controlContainer.Mode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
			this.controlContainer.Name = "controlContainer";
			this.controlContainer.Padding = new System.Windows.Forms.Padding(0);
			this.controlContainer.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
			this.controlContainer.Retracted = false;
			this.controlContainer.Size = new System.Drawing.Size(180, 80);
			this.controlContainer.TabIndex = 27;
			this.controlContainer.TabStop = false;
			this.controlContainer.Text = "controlContainer";
			// 
			// doubleInputBoxY
			// 
			this.doubleInputBoxY.AllowNegativeValues = true;
			this.doubleInputBoxY.BackColor = System.Drawing.SystemColors.Window;
			this.doubleInputBoxY.DecimalPlaces = 3;
			this.doubleInputBoxY.Location = new System.Drawing.Point(30, 50);
			this.doubleInputBoxY.Margin = new System.Windows.Forms.Padding(0);
			this.doubleInputBoxY.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
			this.doubleInputBoxY.Name = "doubleInputBoxY";
			this.doubleInputBoxY.ReadOnly = true;
			this.doubleInputBoxY.Size = new System.Drawing.Size(135, 21);
			this.doubleInputBoxY.TabIndex = 24;
			this.doubleInputBoxY.TooltipResourceName = null;
			this.doubleInputBoxY.UnitString = "";
			this.doubleInputBoxY.Value = 0D;
			// 
			// doubleInputBoxX
			// 
			this.doubleInputBoxX.AllowNegativeValues = true;
			this.doubleInputBoxX.BackColor = System.Drawing.SystemColors.Window;
			this.doubleInputBoxX.DecimalPlaces = 3;
			this.doubleInputBoxX.Location = new System.Drawing.Point(30, 25);
			this.doubleInputBoxX.Margin = new System.Windows.Forms.Padding(0);
			this.doubleInputBoxX.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
			this.doubleInputBoxX.Name = "doubleInputBoxX";
			this.doubleInputBoxX.ReadOnly = false;
			this.doubleInputBoxX.Size = new System.Drawing.Size(135, 21);
			this.doubleInputBoxX.TabIndex = 23;
			this.doubleInputBoxX.TooltipResourceName = null;
			this.doubleInputBoxX.UnitString = "";
			this.doubleInputBoxX.Value = 0D;
			this.doubleInputBoxX.ValueEdited += new ElsaFen.Viewer.Viewer.Delegates.DoubleValueEdited(this.DoubleInputBoxXValueEdited);
			// 
			// labelX
			// 
			this.labelX.Location = new System.Drawing.Point(5, 25);
			this.labelX.Name = "labelX";
			this.labelX.Size = new System.Drawing.Size(20, 19);
			this.labelX.TabIndex = 2;
			this.labelX.Text = "X:";
			this.labelX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelY
			// 
			this.labelY.Location = new System.Drawing.Point(5, 50);
			this.labelY.Name = "labelY";
			this.labelY.Size = new System.Drawing.Size(20, 19);
			this.labelY.TabIndex = 3;
			this.labelY.Text = "Y:";
			this.labelY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CursorInfoControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.controlContainer);
			this.Name = "CursorInfoControl";
			this.Size = new System.Drawing.Size(180, 80);
			this.controlContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
