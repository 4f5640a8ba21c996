namespace WindowsApplication1 {
    partial class frmObjClass {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblBild = new System.Windows.Forms.Label();
            this.option = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clickActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbAction = new System.Windows.Forms.ToolStripComboBox();
            this.txtWebsite = new System.Windows.Forms.ToolStripTextBox();
            this.vertikalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.Horizontalflip = new System.Windows.Forms.ToolStripMenuItem();
            this.rotate90 = new System.Windows.Forms.ToolStripMenuItem();
            this.transparent = new System.Windows.Forms.ToolStripMenuItem();
            this.lockedPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.stayOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.hideThisMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.freezeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.option.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBild
            // 
            this.lblBild.Image = global::DesktopDeco.Properties.Resources.cartoon_santa_4;
            this.lblBild.Location = new System.Drawing.Point(0, 0);
            this.lblBild.Name = "lblBild";
            this.lblBild.Size = new System.Drawing.Size(176, 112);
            this.lblBild.TabIndex = 0;
            this.lblBild.Click += new System.EventHandler(this.lblBild_Click);
            this.lblBild.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblBild_MouseDown);
            this.lblBild.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBild_MouseMove);
            this.lblBild.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblBild_MouseClick);
            this.lblBild.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblBild_MouseDoubleClick);
            this.lblBild.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblBild_MouseUp);
            // 
            // option
            // 
            this.option.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clickActionToolStripMenuItem,
            this.vertikalFlip,
            this.Horizontalflip,
            this.rotate90,
            this.transparent,
            this.lockedPosition,
            this.stayOnTop,
            this.hideThisMenuToolStripMenuItem,
            this.freezeToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.option.Name = "option";
            this.option.ShowCheckMargin = true;
            this.option.ShowImageMargin = false;
            this.option.Size = new System.Drawing.Size(207, 246);
            // 
            // clickActionToolStripMenuItem
            // 
            this.clickActionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbAction,
            this.txtWebsite});
            this.clickActionToolStripMenuItem.Name = "clickActionToolStripMenuItem";
            this.clickActionToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.clickActionToolStripMenuItem.Text = "Double-Click action event";
            // 
            // cmbAction
            // 
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.Items.AddRange(new object[] {
            "No action",
            "Open website:"});
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(121, 21);
            this.cmbAction.SelectedIndexChanged += new System.EventHandler(this.cmbAction_SelectedIndexChanged);
            this.cmbAction.TextChanged += new System.EventHandler(this.cmbAction_TextChanged);
            this.cmbAction.Click += new System.EventHandler(this.cmbAction_Click);
            // 
            // txtWebsite
            // 
            this.txtWebsite.AutoSize = false;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(120, 21);
            this.txtWebsite.Text = "www.sample-site.example";
            // 
            // vertikalFlip
            // 
            this.vertikalFlip.Name = "vertikalFlip";
            this.vertikalFlip.Size = new System.Drawing.Size(206, 22);
            this.vertikalFlip.Text = "Vertikal flip";
            this.vertikalFlip.Click += new System.EventHandler(this.vertikalFlip_Click);
            // 
            // Horizontalflip
            // 
            this.Horizontalflip.Name = "Horizontalflip";
            this.Horizontalflip.Size = new System.Drawing.Size(206, 22);
            this.Horizontalflip.Text = "Horizontal flip";
            this.Horizontalflip.Click += new System.EventHandler(this.Horizontalflip_Click);
            // 
            // rotate90
            // 
            this.rotate90.Name = "rotate90";
            this.rotate90.Size = new System.Drawing.Size(206, 22);
            this.rotate90.Text = "Rotate 90°";
            this.rotate90.Click += new System.EventHandler(this.rotate90ToolStripMenuItem_Click);
            // 
            // transparent
            // 
            this.transparent.Name = "transparent";
            this.transparent.Size = new System.Drawing.Size(206, 22);
            this.transparent.Text = "Transparent";
            this.transparent.Click += new System.EventHandler(this.transparent_Click);
            // 
            // lockedPosition
            // 
            this.lockedPosition.Name = "lockedPosition";
            this.lockedPosition.Size = new System.Drawing.Size(206, 22);
            this.lockedPosition.Text = "Locked postition";
            this.lockedPosition.Click += new System.EventHandler(this.lockedPosition_Click);
            // 
            // stayOnTop
            // 
            this.stayOnTop.Checked = true;
            this.stayOnTop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stayOnTop.Name = "stayOnTop";
            this.stayOnTop.Size = new System.Drawing.Size(206, 22);
            this.stayOnTop.Text = "Stay on top";
            this.stayOnTop.Click += new System.EventHandler(this.stayOnTopToolStripMenuItem_Click);
            // 
            // hideThisMenuToolStripMenuItem
            // 
            this.hideThisMenuToolStripMenuItem.Name = "hideThisMenuToolStripMenuItem";
            this.hideThisMenuToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.hideThisMenuToolStripMenuItem.Text = "Hide this menu";
            this.hideThisMenuToolStripMenuItem.Click += new System.EventHandler(this.hideThisMenuToolStripMenuItem_Click);
            // 
            // freezeToolStripMenuItem
            // 
            this.freezeToolStripMenuItem.Name = "freezeToolStripMenuItem";
            this.freezeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.freezeToolStripMenuItem.Text = "Freeze";
            this.freezeToolStripMenuItem.Click += new System.EventHandler(this.freezeToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.closeToolStripMenuItem.Text = "Delete item";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // frmObjClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(176, 112);
            this.Controls.Add(this.lblBild);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObjClass";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.frmObjClass_Load);
            this.option.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblBild;
        private System.Windows.Forms.ContextMenuStrip option;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clickActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox txtWebsite;
        private System.Windows.Forms.ToolStripMenuItem transparent;
        private System.Windows.Forms.ToolStripMenuItem lockedPosition;
        private System.Windows.Forms.ToolStripComboBox cmbAction;
        private System.Windows.Forms.ToolStripMenuItem stayOnTop;
        private System.Windows.Forms.ToolStripMenuItem vertikalFlip;
        private System.Windows.Forms.ToolStripMenuItem Horizontalflip;
        private System.Windows.Forms.ToolStripMenuItem rotate90;
        private System.Windows.Forms.ToolStripMenuItem hideThisMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freezeToolStripMenuItem;
    }
}
