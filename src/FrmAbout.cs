/*
 * About dialog that shows the version text and closes on OK or after opening the product website
 * through SystemInfo.CURLWebRun. Equal minimum and maximum sizes fix its size, and it opens
 * topmost and centered on its parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Exos
{
    public class FrmAbout : Form
    {
        private IContainer components;
        private Button BtnAbout;
        private Panel panel1;
        private TextBox TxtBx1;
        private LinkLabel linkLabWeb;
        private Label label3;
        private PictureBox pictureBox1;

        public FrmAbout()
        {
            InitializeComponent();
        }

        #region----------- FrmAbout Events -----------
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            // Activates the form and moves focus to OK, so keyboard input acts on that button from
            // the start.
            this.Activate();
            this.BtnAbout.Focus();
            this.BtnAbout.Select();

            TxtBx1.Text = SystemInfo.cVersion + (System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine) +
                "This program is intended for use with supported Torvirix cooling systems." +
                "It allows aggregate data from these systems to be logged and presented real-time.";
        }

        private void LinkLabWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SystemInfo.CURLWebRun(EnURL.torvirix);
            this.Close();
        }

        private void BtnAbout_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when one exists, then the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// panel1 is anchored bottom, left and right, which keeps the OK strip along the lower edge
        /// when the layout scales.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAbout));
            this.BtnAbout = new Button();
            this.panel1 = new Panel();
            this.TxtBx1 = new TextBox();
            this.linkLabWeb = new LinkLabel();
            this.label3 = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnAbout
            // 
            this.BtnAbout.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnAbout.ImeMode = ImeMode.NoControl;
            this.BtnAbout.Location = new Point(182, 11);
            this.BtnAbout.Margin = new Padding(3, 4, 3, 4);
            this.BtnAbout.Name = "BtnAbout";
            this.BtnAbout.Size = new Size(75, 23);
            this.BtnAbout.TabIndex = 0;
            this.BtnAbout.Text = "OK";
            this.BtnAbout.UseVisualStyleBackColor = true;
            this.BtnAbout.Click += new EventHandler(this.BtnAbout_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.BtnAbout);
            this.panel1.Location = new Point(0, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(439, 51);
            this.panel1.TabIndex = 152;
            // 
            // TxtBx1
            // 
            this.TxtBx1.Location = new Point(68, 18);
            this.TxtBx1.Multiline = true;
            this.TxtBx1.Name = "TxtBx1";
            this.TxtBx1.ReadOnly = true;
            this.TxtBx1.ScrollBars = ScrollBars.Vertical;
            this.TxtBx1.Size = new Size(351, 108);
            this.TxtBx1.TabIndex = 151;
            this.TxtBx1.TabStop = false;
            // 
            // linkLabWeb
            // 
            this.linkLabWeb.ActiveLinkColor = Color.DarkBlue;
            this.linkLabWeb.AutoSize = true;
            this.linkLabWeb.BackColor = Color.Transparent;
            this.linkLabWeb.Font = new Font("Arial", 9F);
            this.linkLabWeb.ImeMode = ImeMode.NoControl;
            this.linkLabWeb.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabWeb.LinkColor = Color.DarkCyan;
            this.linkLabWeb.Location = new Point(162, 159);
            this.linkLabWeb.Margin = new Padding(4, 0, 4, 0);
            this.linkLabWeb.Name = "linkLabWeb";
            this.linkLabWeb.Size = new Size(113, 15);
            this.linkLabWeb.TabIndex = 145;
            this.linkLabWeb.TabStop = true;
            this.linkLabWeb.Text = "www.vendor.example";
            this.linkLabWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabWeb_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(75, 139);
            this.label3.Name = "label3";
            this.label3.Size = new Size(286, 15);
            this.label3.TabIndex = 155;
            this.label3.Text = "Copyright 2018 Torvirix Inc,  All Rights Reserved. ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Exos.Properties.Resources.logo50;
            this.pictureBox1.Location = new Point(13, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(49, 47);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 156;
            this.pictureBox1.TabStop = false;
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(437, 229);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TxtBx1);
            this.Controls.Add(this.linkLabWeb);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(453, 268);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(453, 268);
            this.Name = "FrmAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmAbout_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
