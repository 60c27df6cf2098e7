using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PAC_Utility
{
    public class About : Form
    {
        #region Variables
            public string sVersion = "";
            public string sDate = "";
        #endregion

        #region Designer
            private IContainer components;
            private Label lbProduct;
            private Label lbVersion;
            private Label lbDate;
            private Button btOK;
        #endregion

        #region About ( Main )
            public About()
            {
                InitializeComponent();
            }

            private void About_Load(object sender, EventArgs e)
            {
                lbVersion.Text = sVersion;
                lbDate.Text = sDate;
            }
        #endregion

        #region Windows Form Designer generated code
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
                this.lbProduct = new Label();
                this.lbVersion = new Label();
                this.lbDate = new Label();
                this.btOK = new Button();
                this.SuspendLayout();
                // 
                // lbProduct
                // 
                this.lbProduct.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbProduct.Location = new Point(20, 20);
                this.lbProduct.Name = "lbProduct";
                this.lbProduct.Size = new Size(300, 28);
                this.lbProduct.TabIndex = 0;
                this.lbProduct.Text = "PAC Utility";
                // 
                // lbVersion
                // 
                this.lbVersion.Location = new Point(20, 60);
                this.lbVersion.Name = "lbVersion";
                this.lbVersion.Size = new Size(300, 22);
                this.lbVersion.TabIndex = 1;
                // 
                // lbDate
                // 
                this.lbDate.Location = new Point(20, 90);
                this.lbDate.Name = "lbDate";
                this.lbDate.Size = new Size(300, 22);
                this.lbDate.TabIndex = 2;
                // 
                // btOK
                // 
                this.btOK.DialogResult = DialogResult.OK;
                this.btOK.Location = new Point(230, 125);
                this.btOK.Name = "btOK";
                this.btOK.Size = new Size(90, 32);
                this.btOK.TabIndex = 3;
                this.btOK.Text = "OK";
                // 
                // About
                // 
                this.AcceptButton = this.btOK;
                this.ClientSize = new Size(340, 172);
                this.Controls.Add(this.lbProduct);
                this.Controls.Add(this.lbVersion);
                this.Controls.Add(this.lbDate);
                this.Controls.Add(this.btOK);
                this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "About";
                this.StartPosition = FormStartPosition.CenterParent;
                this.Text = "About";
                this.Load += new EventHandler(this.About_Load);
                this.ResumeLayout(false);
            }
        #endregion
    }
}
