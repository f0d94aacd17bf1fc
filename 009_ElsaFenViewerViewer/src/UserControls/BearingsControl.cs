/*
 * Lays out a Windows Forms panel for bearings, with a list view above two buttons, all inside a
 * container docked to fill the control. The constructor sets the layout once. The list view
 * anchors to all four edges and the buttons to the bottom left, so resizing grows only the list.
 */
namespace ElsaFen.Viewer.Viewer.UserControls {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;


    public class BearingsControl : UserControlGlobalization {
        #region Designer
        /// <summary>
        /// Holds the list view and both buttons in its InnerPanel, which starts below the 15-pixel
        /// header.
        /// </summary>
        private ControlContainer controlContainer;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button removeSelectionButton;
        private System.Windows.Forms.Button addBearingButton;
        #endregion designer

        /// <summary>
        /// Initializes a new instance of the <see cref="BearingsControl"/> class.
        /// </summary>
        public BearingsControl() {
            // Creates every child control; the designer fields stay null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed;
        /// otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor.The Forms designer
        /// might not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.controlContainer = new ElsaFen.Viewer.Viewer.UserControls.ControlContainer();
            this.listView = new System.Windows.Forms.ListView();
            this.removeSelectionButton = new System.Windows.Forms.Button();
            this.addBearingButton = new System.Windows.Forms.Button();
            this.controlContainer.InnerPanel.SuspendLayout();
            this.controlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlContainer
            // 
            this.controlContainer.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer.HeaderHeight = 15;
            this.controlContainer.HeaderImage = null;
            this.controlContainer.InnerPanel.Controls.Add(this.listView);
            this.controlContainer.InnerPanel.Controls.Add(this.removeSelectionButton);
            this.controlContainer.InnerPanel.Controls.Add(this.addBearingButton);
            this.controlContainer.InnerPanel.Location = new System.Drawing.Point(1, 15);
            this.controlContainer.InnerPanel.Name = "Panel";
            this.controlContainer.InnerPanel.Size = new System.Drawing.Size(584, 211);
            this.controlContainer.InnerPanel.TabIndex = 0;
            this.controlContainer.Location = new System.Drawing.Point(0, 0);
            this.controlContainer.Name = "controlContainer";
            this.controlContainer.PanelPadding = 0;
            this.controlContainer.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainer.RetractChange = null;
            this.controlContainer.Retracted = false;
            this.controlContainer.Size = new System.Drawing.Size(586, 227);
            this.controlContainer.TabIndex = 27;
            this.controlContainer.Text = "controlContainer";
            // 
            // listView
            // 
            this.listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView.Location = new System.Drawing.Point(12, 16);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(536, 152);
            this.listView.TabIndex = 6;
            this.listView.Text = "listView";
            // 
            // removeSelectionButton
            // 
            this.removeSelectionButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.removeSelectionButton.Location = new System.Drawing.Point(12, 174);
            this.removeSelectionButton.Name = "removeSelectionButton";
            this.removeSelectionButton.Size = new System.Drawing.Size(110, 23);
            this.removeSelectionButton.TabIndex = 5;
            this.removeSelectionButton.Text = "Remove selection";
            // 
            // addBearingButton
            // 
            this.addBearingButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.addBearingButton.Location = new System.Drawing.Point(128, 174);
            this.addBearingButton.Name = "addBearingButton";
            this.addBearingButton.Size = new System.Drawing.Size(110, 23);
            this.addBearingButton.TabIndex = 4;
            this.addBearingButton.Text = "Add bearing...";
            // 
            // BearingsControl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.controlContainer);
            this.Name = "BearingsControl";
            this.Size = new System.Drawing.Size(586, 227);
            this.controlContainer.InnerPanel.ResumeLayout(false);
            this.controlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
