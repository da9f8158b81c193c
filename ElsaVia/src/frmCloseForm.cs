using System;
using System.Windows.Forms;
using CommonLibrary.Common;

namespace ElsaVia
{
    /// <summary>
    /// 关闭选项：直接关闭、备份后关闭、取消关闭
    /// </summary>
    public class frmCloseForm : DevComponents.DotNetBar.Office2007Form
    {
        public delegate void CloseSoftHandler(CloseOptions option);

        /// <summary>
        /// Raised with the chosen option before the dialog closes.
        /// </summary>
        public event CloseSoftHandler OnCloseSoft;

        private CloseOptions closeOption = CloseOptions.CancelQuit;

        /// <summary>
        /// The chosen option; closing the dialog without a choice keeps CancelQuit.
        /// </summary>
        public CloseOptions CloseOption { get { return closeOption; } }

        private DevComponents.DotNetBar.ButtonX btnQuit;
        private DevComponents.DotNetBar.ButtonX btnBackAndQuit;
        private DevComponents.DotNetBar.ButtonX btnCancel;

        public frmCloseForm()
        {
            InitializeComponent();
        }

        private void Choose(CloseOptions option)
        {
            closeOption = option;
            if (OnCloseSoft != null)
                OnCloseSoft(option);
            this.Close();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Choose(CloseOptions.Quit);
        }

        private void btnBackAndQuit_Click(object sender, EventArgs e)
        {
            Choose(CloseOptions.BackAndQuit);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Choose(CloseOptions.CancelQuit);
        }

        private void InitializeComponent()
        {
            this.btnQuit = new DevComponents.DotNetBar.ButtonX();
            this.btnBackAndQuit = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.btnQuit.Location = new System.Drawing.Point(20, 25);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(90, 23);
            this.btnQuit.TabIndex = 0;
            this.btnQuit.Text = "直接关闭";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            this.btnBackAndQuit.Location = new System.Drawing.Point(120, 25);
            this.btnBackAndQuit.Name = "btnBackAndQuit";
            this.btnBackAndQuit.Size = new System.Drawing.Size(90, 23);
            this.btnBackAndQuit.TabIndex = 1;
            this.btnBackAndQuit.Text = "备份并关闭";
            this.btnBackAndQuit.Click += new System.EventHandler(this.btnBackAndQuit_Click);
            this.btnCancel.Location = new System.Drawing.Point(220, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(330, 75);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnBackAndQuit);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCloseForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关闭软件";
            this.ResumeLayout(false);
        }
    }
}
