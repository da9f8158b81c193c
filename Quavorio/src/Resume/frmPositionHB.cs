/*
 * Lets the user merge one job position into another. Load fills two drop-downs with every
 * position, each headed by an ID 0 placeholder. The button handler checks the choices, asks for
 * confirmation, repoints rows in basicinfo, mail and interview from the second position to the
 * first, deletes the second and closes. FormClosing then raises OnPositionHB, but only when a
 * merge actually ran.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quavorio.Model;

namespace Quavorio.Resume
{
    public class frmPositionHB : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx tbposition;
        private DevComponents.DotNetBar.Controls.ComboBoxEx tbposition1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.ComponentModel.IContainer components = null;

        public frmPositionHB()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder that Load inserts, so it means nothing was chosen.
            if (tbposition.SelectedIndex==0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("选择合并职位");
            }
            else if (tbposition1.SelectedIndex == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("选择被合并职位");
            }
            else if (tbposition.SelectedValue.ToString() == tbposition1.SelectedValue.ToString())
            {
                // Choosing the same position in both lists gets the same prompt as an empty second
                // choice, because merging a position into itself would delete it.
                DevComponents.DotNetBar.MessageBoxEx.Show("选择被合并职位");
            }
            else if (DevComponents.DotNetBar.MessageBoxEx.Show("确认合并?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BasicInfo basicInfo = new BasicInfo();
                Model.Interview interview = new Model.Interview();
                Position position=new Position();
                Quavorio.Model.Mail mail = new Quavorio.Model.Mail();
                // p1 is the position that is kept and p2 the one absorbed. For example, with IDs 3
                // and 7, every row holding 7 becomes 3, and then position 7 is deleted.
                int p1 = Convert.ToInt32(tbposition.SelectedValue);
                int p2 = Convert.ToInt32(tbposition1.SelectedValue);
                basicInfo.ExecuteSql("update basicinfo set positionid="+p1+" where positionid="+p2+"");
                // In the mail table the position ID is stored in the exporttype column.
                mail.ExecuteSql("update mail set exporttype=" + p1 + " where exporttype=" + p2 + "");
                interview.ExecuteSql("update interview set positionid=" + p1 + " where positionid=" + p2 + "");
                // The delete comes last, so references are moved before their position row is
                // removed.
                position.Delete(p2);
                // Closing through the title bar leaves this false, so no event is raised.
                excute = true;
                this.Close();
            }
        }

        private void frmPositionHB_Load(object sender, EventArgs e)
        {
            Position position=new Position();
            List<Position> p1 = new List<Position>();
            List<Position> p2 = new List<Position>();
            // Each combo gets its own list, because two combos bound to one list share a currency
            // manager and would keep the same selection.
            p1 = position.FindList("1=1 order by id desc");
            p2 = position.FindList("1=1 order by id desc");
            // One placeholder object, with ID 0, is put at the head of both lists.
            position.PositionName = "请选择";
            position.ID = 0;
            p1.Insert(0, position);
            p2.Insert(0, position);
            tbposition.DataSource = p1;
            tbposition.DisplayMember = "positionname";
            tbposition.ValueMember = "id";
            tbposition1.DataSource = p2;
            tbposition1.DisplayMember = "positionname";
            tbposition1.ValueMember = "id";
        }

        /// <summary>
        /// Backing delegate for OnPositionHB. Its add and remove accessors are synchronized.
        /// </summary>
        private PositionHBHandler positionHBHandler;
        public event PositionHBHandler OnPositionHB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                positionHBHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                positionHBHandler -= value;
            }
        }
        bool excute = false;
        private void frmPositionHB_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Subscribers are told only after a confirmed merge.
            if(excute == true)
            {
                if (positionHBHandler != null)
                {
                    positionHBHandler();
                }
            }
        }
        /// <summary>
        /// The delegate carries no arguments, so subscribers must reload positions themselves.
        /// </summary>
        public delegate void PositionHBHandler();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tbposition = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tbposition1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(56, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "合并职位";
            // 
            // tbposition
            // 
            this.tbposition.DisplayMember = "Text";
            this.tbposition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbposition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbposition.FormattingEnabled = true;
            this.tbposition.ItemHeight = 15;
            this.tbposition.Location = new System.Drawing.Point(147, 12);
            this.tbposition.Name = "tbposition";
            this.tbposition.Size = new System.Drawing.Size(158, 21);
            this.tbposition.TabIndex = 1;
            // 
            // tbposition1
            // 
            this.tbposition1.DisplayMember = "Text";
            this.tbposition1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbposition1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbposition1.FormattingEnabled = true;
            this.tbposition1.ItemHeight = 15;
            this.tbposition1.Location = new System.Drawing.Point(147, 52);
            this.tbposition1.Name = "tbposition1";
            this.tbposition1.Size = new System.Drawing.Size(158, 21);
            this.tbposition1.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(56, 52);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "被合并职位";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(230, 94);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // frmPositionHB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 140);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.tbposition1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tbposition);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPositionHB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "职位合并";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPositionHB_FormClosing);
            this.Load += new System.EventHandler(this.frmPositionHB_Load);
            this.ResumeLayout(false);
        }
    }
}
