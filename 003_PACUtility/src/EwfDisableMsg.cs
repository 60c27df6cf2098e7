using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PAC_Utility
{
    /// <summary>
    /// Asks before the write filter is disabled. ShowDialog gives Yes or No.
    /// </summary>
    public class EwfDisableMsg : Form
    {
        #region Variables
            public string sTitle = "";
            public string sDescription = "";
            public string sCorrectAction = "";
            public string sNoOffPower = "";
            public string sNoWatchDog = "";
            public string sNoOffCommand = "";
            public string sConfirm = "";
        #endregion

        #region Designer
            private IContainer components;
            private Label lbDescription;
            private Label lbCorrectAction;
            private Label lbNoOffPower;
            private Label lbNoWatchDog;
            private Label lbNoOffCommand;
            private Label lbConfirm;
            private Button btYes;
            private Button btNo;
        #endregion

        #region EwfDisableMsg ( Main )
            public EwfDisableMsg()
            {
                InitializeComponent();
            }

            private void EwfDisableMsg_Load(object sender, EventArgs e)
            {
                this.Text = sTitle;
                lbDescription.Text = sDescription;
                lbCorrectAction.Text = sCorrectAction;
                lbNoOffPower.Text = sNoOffPower;
                lbNoWatchDog.Text = sNoWatchDog;
                lbNoOffCommand.Text = sNoOffCommand;
                lbConfirm.Text = sConfirm;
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
                this.lbDescription = new Label();
                this.lbCorrectAction = new Label();
                this.lbNoOffPower = new Label();
                this.lbNoWatchDog = new Label();
                this.lbNoOffCommand = new Label();
                this.lbConfirm = new Label();
                this.btYes = new Button();
                this.btNo = new Button();
                this.SuspendLayout();
                // 
                // lbDescription
                // 
                this.lbDescription.Location = new Point(20, 15);
                this.lbDescription.Name = "lbDescription";
                this.lbDescription.Size = new Size(460, 60);
                this.lbDescription.TabIndex = 0;
                // 
                // lbCorrectAction
                // 
                this.lbCorrectAction.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbCorrectAction.Location = new Point(20, 80);
                this.lbCorrectAction.Name = "lbCorrectAction";
                this.lbCorrectAction.Size = new Size(460, 22);
                this.lbCorrectAction.TabIndex = 1;
                // 
                // lbNoOffPower
                // 
                this.lbNoOffPower.Location = new Point(40, 105);
                this.lbNoOffPower.Name = "lbNoOffPower";
                this.lbNoOffPower.Size = new Size(440, 22);
                this.lbNoOffPower.TabIndex = 2;
                // 
                // lbNoWatchDog
                // 
                this.lbNoWatchDog.Location = new Point(40, 130);
                this.lbNoWatchDog.Name = "lbNoWatchDog";
                this.lbNoWatchDog.Size = new Size(440, 22);
                this.lbNoWatchDog.TabIndex = 3;
                // 
                // lbNoOffCommand
                // 
                this.lbNoOffCommand.Location = new Point(40, 155);
                this.lbNoOffCommand.Name = "lbNoOffCommand";
                this.lbNoOffCommand.Size = new Size(440, 22);
                this.lbNoOffCommand.TabIndex = 4;
                // 
                // lbConfirm
                // 
                this.lbConfirm.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbConfirm.ForeColor = Color.OrangeRed;
                this.lbConfirm.Location = new Point(20, 190);
                this.lbConfirm.Name = "lbConfirm";
                this.lbConfirm.Size = new Size(460, 22);
                this.lbConfirm.TabIndex = 5;
                // 
                // btYes
                // 
                this.btYes.DialogResult = DialogResult.Yes;
                this.btYes.Location = new Point(290, 225);
                this.btYes.Name = "btYes";
                this.btYes.Size = new Size(90, 32);
                this.btYes.TabIndex = 6;
                this.btYes.Text = "Yes";
                // 
                // btNo
                // 
                this.btNo.DialogResult = DialogResult.No;
                this.btNo.Location = new Point(390, 225);
                this.btNo.Name = "btNo";
                this.btNo.Size = new Size(90, 32);
                this.btNo.TabIndex = 7;
                this.btNo.Text = "No";
                // 
                // EwfDisableMsg
                // 
                this.AcceptButton = this.btNo;
                this.CancelButton = this.btNo;
                this.ClientSize = new Size(500, 272);
                this.Controls.Add(this.lbDescription);
                this.Controls.Add(this.lbCorrectAction);
                this.Controls.Add(this.lbNoOffPower);
                this.Controls.Add(this.lbNoWatchDog);
                this.Controls.Add(this.lbNoOffCommand);
                this.Controls.Add(this.lbConfirm);
                this.Controls.Add(this.btYes);
                this.Controls.Add(this.btNo);
                this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "EwfDisableMsg";
                this.StartPosition = FormStartPosition.CenterParent;
                this.Load += new EventHandler(this.EwfDisableMsg_Load);
                this.ResumeLayout(false);
            }
        #endregion
    }
}
