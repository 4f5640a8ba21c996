/*
 * Shows one picture in a borderless, always-on-top window whose fuchsia background is keyed
 * transparent, so only the picture is visible. Dragging the picture moves the window unless the
 * position is locked: MouseDown records the grab offset, MouseMove places the form and MouseUp
 * ends the drag. A right-click opens a context menu whose items flip, rotate, fade, pin, freeze or
 * delete the window. A left double-click opens the address typed in the menu in Internet Explorer,
 * if the action combo allows it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsApplication1
{
    public partial class frmObjClass : Form
    {
        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr window, int index);
        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);
        /// <summary>
        /// Extended-style index and bits for GetWindowLong and SetWindowLong; only the tool-window
        /// bit is applied, in the constructor.
        /// </summary>
        private const int GWL_EXSTYLE = (-20);
        private const int WS_EX_TOOLWINDOW = 128;
        private const int WS_EX_APPWINDOW = 262144;
        private const int WS_EX_CONTEXTHELP = 1024;

        /// <summary>
        /// Once true, right-clicks no longer open the menu, and nothing here resets it.
        /// </summary>
        bool menu_hidden = false;

        /// <summary>
        /// True only from a MouseDown taken while unlocked until the next MouseUp.
        /// </summary>
        bool hold = false;

        bool hFlip = false;
        bool vFlip = false;
        /// <summary>
        /// Cursor offset inside the label at the moment of the press.
        /// </summary>
        int start_x = 0;
        int start_y = 0;
        int start_left = 0;
        int start_top = 0;
        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(
        ref Point lpPoint);

        public frmObjClass()
        {
            InitializeComponent();

            // Reading Handle creates the window. OR-ing in the tool-window bit keeps the existing
            // styles and keeps the window out of the taskbar and Alt+Tab.
            int initialExStyle = GetWindowLong(
        this.Handle, GWL_EXSTYLE);

            SetWindowLong(this.Handle, GWL_EXSTYLE, 
                          initialExStyle | WS_EX_TOOLWINDOW);

        }

        private void frmObjClass_Load(object sender, EventArgs e)
        {
            // Setting index 1 raises SelectedIndexChanged, which enables txtWebsite, so a
            // double-click opens the site by default.
            cmbAction.SelectedIndex = 1;
        }

        /// <summary>
        /// The label sits at 0,0 and takes the image's pixel size, then correctSize makes the form
        /// match it. A null image throws on pic.Width.
        /// </summary>
        public void setPic(Image pic)
        {
            lblBild.Image = pic;
            lblBild.Width = pic.Width;
            lblBild.Height = pic.Height;

            correctSize();
        }

      

        private void correctSize()
        {
            this.Width = this.lblBild.Width;
            this.Height = this.lblBild.Height;
        }

        private void lblBild_MouseDown(object sender, MouseEventArgs e)
        {
            if (!lockedPosition.Checked)
            {
                hold = true;
                start_x = e.X;
                start_y = e.Y;
                start_left = this.Left;
                start_top = this.Top;
            }
        }

        private void lblBild_MouseUp(object sender, MouseEventArgs e)
        {
            hold = false;
        }

        private void lblBild_MouseMove(object sender, MouseEventArgs e)
        {
            if (!lockedPosition.Checked)
            {
                // The label's origin is the form's origin, so screen cursor minus grab offset
                // gives the form position. For example, a press at (30,20) and a cursor at
                // (500,300) put the form at (470,280).
                Point pt = new Point();
                GetCursorPos(ref pt);
                if (hold)
                {

                    Left = pt.X - start_x;
                    Top = pt.Y - start_y;
                }

            }
        }

        private void lblBild_Click(object sender, EventArgs e)
        {
        }

        private void lblBild_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu opens at the screen cursor, only when neither the blocked setting nor
            // menu_hidden forbids it.
            if (e.Button == MouseButtons.Right && DesktopDeco.Properties.Settings.Default.blocked == false&&!menu_hidden)
            {
                Point p = new Point();
                GetCursorPos(ref p);

                option.Show(p.X, p.Y);
            }
        }

        /// <summary>
        /// Disposing the form closes its window, which removes the picture from the desktop.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            components.Dispose();
            base.Dispose(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void lblBild_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // An enabled box means the combo is not on "No action".
                if (txtWebsite.Text != "" && txtWebsite.Enabled == true)
                {
                    
                    //opens browser
                    Uri target;
                    if (Uri.TryCreate(txtWebsite.Text.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ? txtWebsite.Text : "http://" + txtWebsite.Text.Replace("http://", ""), UriKind.Absolute, out target))
                    {
                        System.Diagnostics.Process.Start("IExplore.exe", "\"" + target.AbsoluteUri + "\"");
                    }
                }
            }
        }


        private void hideThisMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            menu_hidden = true;
        }

        private void lockedPosition_Click(object sender, EventArgs e)
        {
            if (lockedPosition.Checked)
            {
                lockedPosition.Checked = false;
            }
            else
            {
                lockedPosition.Checked = true;
            }
        }

        /// <summary>
        /// Toggles between full opacity and 70 percent, keeping the check mark in step.
        /// </summary>
        private void transparent_Click(object sender, EventArgs e)
        {
            if (transparent.Checked)
            {
                this.Opacity = 1.0;
                transparent.Checked = false;
            }
            else
            {
                this.Opacity = 0.7;
                transparent.Checked = true;
            }
        }

        private void freezeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A disabled form passes no mouse input to the label, so dragging, the menu and
            // double-click stop, and nothing here re-enables them.
            this.Enabled = false;
        }

        private void stayOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (stayOnTop.Checked)
            {
                TopMost = false;
                stayOnTop.Checked = false;
            }
            else
            {
                TopMost = true;
                stayOnTop.Checked = true;
            }
            
        }

        /// <summary>
        /// RotateFlip changes the image in place, so a second FlipX mirrors the picture back left
        /// to right; the flag only records the state.
        /// </summary>
        private void vertikalFlip_Click(object sender, EventArgs e)
        {
            if (!vFlip)
            {
                this.lblBild.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                lblBild.Refresh();
                vFlip = true;
            }
            else
            {
                lblBild.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                lblBild.Refresh();
                vFlip = false;
            }
        }

        private void Horizontalflip_Click(object sender, EventArgs e)
        {
            if (!hFlip)
            {
                // Rotate180FlipX equals a top-to-bottom mirror, and a second call undoes it.
                this.lblBild.Image.RotateFlip(RotateFlipType.Rotate180FlipX);
                lblBild.Refresh();
                hFlip = true;
            }
            else
            {
                lblBild.Image.RotateFlip(RotateFlipType.Rotate180FlipX);
                lblBild.Refresh();
                hFlip = false;
            }
        }

        /// <summary>
        /// Turns the image a quarter clockwise and swaps the label and form sizes, for example from
        /// 176x112 to 112x176.
        /// </summary>
        private void rotate90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblBild.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            int temp = lblBild.Width;
            this.Width = lblBild.Height;
            lblBild.Width = lblBild.Height;
            lblBild.Height = temp;
            this.Height =temp;
            lblBild.Refresh();

        }

        private void cmbAction_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbAction_Click(object sender, EventArgs e)
        {

        }

        private void cmbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "No action"; disabling the box makes the double-click handler skip the
            // browser launch.
            if (cmbAction.SelectedIndex == 0)
            {
                txtWebsite.Enabled = false;
            }
            else
            {
                txtWebsite.Enabled = true;
            }
        }


    }
}
