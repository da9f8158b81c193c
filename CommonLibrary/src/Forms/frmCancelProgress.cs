/*
 * Shows a borderless progress dialog with a caption label, a progress bar and a small round cancel
 * button. Clicking the button asks the form to close, and the FormClosing handler records that as
 * a cancellation and vetoes the close. The dialog therefore stays up, and callers learn of the
 * request only by reading Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
    public class frmCancelProgress : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.ButtonX btnCancel;
        public DevComponents.DotNetBar.LabelX lText;
        public DevComponents.DotNetBar.Controls.ProgressBarX prcBar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.prcBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lText = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // prcBar
            // 
            this.prcBar.FocusCuesEnabled = false;
            this.prcBar.Location = new System.Drawing.Point(56, 62);
            this.prcBar.Name = "prcBar";
            this.prcBar.Size = new System.Drawing.Size(311, 19);
            this.prcBar.TabIndex = 1;
            this.prcBar.Text = "progressBarX1";
            // 
            // lText
            // 
            this.lText.Location = new System.Drawing.Point(56, 31);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(311, 23);
            this.lText.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EnableMarkup = false;
            this.btnCancel.FadeEffect = false;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Image = global::CommonLibrary.Properties.Resources.btnClose;
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnCancel.Location = new System.Drawing.Point(409, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnCancel.ShowSubItems = false;
            this.btnCancel.Size = new System.Drawing.Size(16, 16);
            this.btnCancel.StopPulseOnMouseOver = false;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnCancel.Tooltip = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCancelProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 101);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lText);
            this.Controls.Add(this.prcBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCancelProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmCancelProgress";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCancelProgress_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by any close request and never cleared for the life of this instance.
        /// </summary>
        private bool cancel = false;

        public frmCancelProgress()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public bool Cancel
        {
            get { return cancel; }
        }

        public bool CancelVisible
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        public DevComponents.DotNetBar.eProgressItemType ProgressType
        {
            get { return this.prcBar.ProgressType; }
            set { this.prcBar.ProgressType = value; }
        }

        private void frmCancelProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.cancel = true;
            // Vetoing keeps the form open, so Close alone cannot dismiss it.
            e.Cancel = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Close raises FormClosing, which turns this click into Cancel returning true.
            this.Close();
        }
    }
}
