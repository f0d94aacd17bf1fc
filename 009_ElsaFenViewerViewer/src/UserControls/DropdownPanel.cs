/*
 * Provides a small strip of three icon buttons that act on a selection owned elsewhere: select
 * all, select none and invert. It holds no selection state of its own. Each click only raises the
 * matching event with this control as sender, so the subscriber must apply the change.
 * SetResources fills in the localized tooltips and the themed, DPI-scaled SVG icons.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class DropdownPanel : UserControlGlobalization
    {
        private System.ComponentModel.IContainer components;
        private SvgButton buttonSelectNone;
        private SvgButton buttonSelectAll;
        private SvgButton buttonInvertSelection;
        private Panel panel1;
        private ToolTip toolTip;

        #region Construction and Destruction

        public DropdownPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);

            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip, so disposing the container releases it together with
            // this control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Events

        public event EventHandler SelectAll;
        public event EventHandler SelectNone;
        public event EventHandler InvertSelection;

        #endregion

        #region Methods

        /// <summary>
        /// Runs whenever resources are refreshed, so tooltips, icons and border colour follow the
        /// current language and theme. The 18-pixel icon size is passed through ScaleX, which
        /// adapts it to the display scaling.
        /// </summary>
        protected override void SetResources()
        {
            toolTip.SetToolTip(buttonSelectAll, Strings.ViewerCheckAll);
            toolTip.SetToolTip(buttonSelectNone, Strings.ViewerCheckNone);
            toolTip.SetToolTip(buttonInvertSelection, Strings.ViewerInvert);

            var scale = ScaleX(18);
            buttonSelectAll.SetSvg(ImageResourceHelper.GetCheckBoxBlack24dpSvg(), UiColor.Icon, UiColor.TextDecent, scale);
            buttonSelectNone.SetSvg(ImageResourceHelper.GetCheckBoxOutlineBlankBlack24dpSvg(), UiColor.Icon, UiColor.TextDecent, scale);
            buttonInvertSelection.SetSvg(ImageResourceHelper.GetLibraryAddCheckBlack24dpSvg(), UiColor.Icon, UiColor.TextDecent, scale);
            OnThemeImageButton(buttonSelectAll);
            OnThemeImageButton(buttonSelectNone);
            OnThemeImageButton(buttonInvertSelection);
        }

        /// <summary>
        /// A flat style with a zero-width border shows only the icon. The border colour is still
        /// set to the card colour so that any border drawn blends into the background.
        /// </summary>
        private void OnThemeImageButton(SvgButton svgButton)
        {
            svgButton.FlatStyle = FlatStyle.Flat;
            svgButton.FlatAppearance.BorderSize = 0;
            svgButton.FlatAppearance.BorderColor = ColorManager.GetColor(UiColor.Card);
        }

        private void ButtonSelectAll_Click(object sender, EventArgs e)
        {
            // Raised with EventArgs.Empty and nothing happens if no handler is attached. The same
            // applies to the other two buttons.
            SelectAll?.Invoke(this, EventArgs.Empty);
        }

        private void ButtonSelectNone_Click(object sender, EventArgs e)
        {
            SelectNone?.Invoke(this, EventArgs.Empty);
        }

        private void ButtonInvert_Click(object sender, EventArgs e)
        {
            InvertSelection?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            buttonSelectNone = new SvgButton();
            buttonSelectAll = new SvgButton();
            buttonInvertSelection = new SvgButton();
            panel1 = new Panel();
            toolTip = new ToolTip(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonSelectNone
            // 
            buttonSelectNone.BackgroundImageLayout = ImageLayout.Center;
            buttonSelectNone.Location = new System.Drawing.Point(25, 10);
            buttonSelectNone.Name = "buttonSelectNone";
            buttonSelectNone.Size = new System.Drawing.Size(20, 20);
            buttonSelectNone.TabIndex = 8;
            buttonSelectNone.UseVisualStyleBackColor = true;
            buttonSelectNone.Click += ButtonSelectNone_Click;
            // 
            // buttonSelectAll
            // 
            buttonSelectAll.BackgroundImageLayout = ImageLayout.Center;
            buttonSelectAll.Location = new System.Drawing.Point(0, 10);
            buttonSelectAll.Margin = new Padding(0);
            buttonSelectAll.Name = "buttonSelectAll";
            buttonSelectAll.Size = new System.Drawing.Size(20, 20);
            buttonSelectAll.TabIndex = 7;
            buttonSelectAll.UseVisualStyleBackColor = true;
            buttonSelectAll.Click += ButtonSelectAll_Click;
            // 
            // buttonInvertSelection
            // 
            buttonInvertSelection.BackgroundImageLayout = ImageLayout.Center;
            buttonInvertSelection.Location = new System.Drawing.Point(50, 10);
            buttonInvertSelection.Name = "buttonInvertSelection";
            buttonInvertSelection.Size = new System.Drawing.Size(20, 20);
            buttonInvertSelection.TabIndex = 6;
            buttonInvertSelection.UseVisualStyleBackColor = true;
            buttonInvertSelection.Click += ButtonInvert_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonSelectAll);
            panel1.Controls.Add(buttonSelectNone);
            panel1.Controls.Add(buttonInvertSelection);
            panel1.Dock = DockStyle.Right;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(80, 40);
            panel1.TabIndex = 9;
            // 
            // DropdownPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(panel1);
            Name = "DropdownPanel";
            Size = new System.Drawing.Size(80, 40);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
