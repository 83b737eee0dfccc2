using System.Windows.Forms;
using MIVITIX_UI;

namespace RALVOVIK
{
   public partial class ServiceApiConnectionComponent : UserControl
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.buttonConnect = new MIVITIX_UI.GarneroButton();
         this.textBoxServer = new MIVITIX_UI.GarneroTextBox();
         this.textBoxPassword = new MIVITIX_UI.GarneroTextBox();
         this.textBoxUsername = new MIVITIX_UI.GarneroTextBox();
         this.radioButtonCustomCredentials = new MIVITIX_UI.GarneroRadioButton();
         this.radioButtonWindowsCredentials = new MIVITIX_UI.GarneroRadioButton();
         this.labelConnectionStatus = new MIVITIX_UI.GarneroLabel();
         this.SuspendLayout();
         //
         // buttonConnect
         //
         this.buttonConnect.IsSelected = false;
         this.buttonConnect.Location = new System.Drawing.Point(0, 213);
         this.buttonConnect.Name = "buttonConnect";
         this.buttonConnect.GarneroButtonGroup = MIVITIX_UI.GarneroButtonGroup.SecondaryAction;
         this.buttonConnect.Size = new System.Drawing.Size(142, 23);
         this.buttonConnect.TabIndex = 17;
         this.buttonConnect.Text = "Connect";
         this.buttonConnect.UseVisualStyleBackColor = true;
         this.buttonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
         //
         // textBoxServer
         //
         this.textBoxServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
         this.textBoxServer.BackColor = System.Drawing.SystemColors.ControlDark;
         this.textBoxServer.Label = "Workgroup Server";
         this.textBoxServer.Location = new System.Drawing.Point(3, 3);
         this.textBoxServer.Name = "textBoxServer";
         this.textBoxServer.Size = new System.Drawing.Size(354, 30);
         this.textBoxServer.TabIndex = 16;
         this.textBoxServer.UseSystemPasswordChar = false;
         this.textBoxServer.Enter += new System.EventHandler(this.TextBoxServer_Enter);
         //
         // textBoxPassword
         //
         this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
         this.textBoxPassword.BackColor = System.Drawing.SystemColors.ControlDark;
         this.textBoxPassword.Enabled = false;
         this.textBoxPassword.Label = "Password";
         this.textBoxPassword.Location = new System.Drawing.Point(38, 159);
         this.textBoxPassword.Name = "textBoxPassword";
         this.textBoxPassword.Size = new System.Drawing.Size(319, 30);
         this.textBoxPassword.TabIndex = 15;
         this.textBoxPassword.UseSystemPasswordChar = true;
         this.textBoxPassword.Enter += new System.EventHandler(this.TextBoxPassword_Enter);
         //
         // textBoxUsername
         //
         this.textBoxUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
         this.textBoxUsername.BackColor = System.Drawing.SystemColors.ControlDark;
         this.textBoxUsername.Enabled = false;
         this.textBoxUsername.Label = "Username";
         this.textBoxUsername.Location = new System.Drawing.Point(38, 116);
         this.textBoxUsername.Name = "textBoxUsername";
         this.textBoxUsername.Size = new System.Drawing.Size(319, 30);
         this.textBoxUsername.TabIndex = 14;
         this.textBoxUsername.UseSystemPasswordChar = false;
         this.textBoxUsername.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
         //
         // radioButtonCustomCredentials
         //
         this.radioButtonCustomCredentials.AutoSize = true;
         this.radioButtonCustomCredentials.BackColor = System.Drawing.Color.Transparent;
         this.radioButtonCustomCredentials.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.radioButtonCustomCredentials.ForeColor = System.Drawing.Color.White;
         this.radioButtonCustomCredentials.Location = new System.Drawing.Point(3, 86);
         this.radioButtonCustomCredentials.Name = "radioButtonCustomCredentials";
         this.radioButtonCustomCredentials.Size = new System.Drawing.Size(165, 17);
         this.radioButtonCustomCredentials.TabIndex = 13;
         this.radioButtonCustomCredentials.Text = "Use other user credentials";
         this.radioButtonCustomCredentials.UseVisualStyleBackColor = false;
         this.radioButtonCustomCredentials.CheckedChanged += new System.EventHandler(this.RadioButtonCustomCredentials_CheckedChanged);
         //
         // radioButtonWindowsCredentials
         //
         this.radioButtonWindowsCredentials.AutoSize = true;
         this.radioButtonWindowsCredentials.BackColor = System.Drawing.Color.Transparent;
         this.radioButtonWindowsCredentials.Checked = true;
         this.radioButtonWindowsCredentials.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.radioButtonWindowsCredentials.ForeColor = System.Drawing.Color.White;
         this.radioButtonWindowsCredentials.Location = new System.Drawing.Point(3, 55);
         this.radioButtonWindowsCredentials.Name = "radioButtonWindowsCredentials";
         this.radioButtonWindowsCredentials.Size = new System.Drawing.Size(228, 17);
         this.radioButtonWindowsCredentials.TabIndex = 12;
         this.radioButtonWindowsCredentials.TabStop = true;
         this.radioButtonWindowsCredentials.Text = "Use current Windows user credentials";
         this.radioButtonWindowsCredentials.UseVisualStyleBackColor = false;
         this.radioButtonWindowsCredentials.CheckedChanged += new System.EventHandler(this.RadioButtonWindowsCredentials_CheckedChanged);
         //
         // labelConnectionStatus
         //
         this.labelConnectionStatus.AutoSize = true;
         this.labelConnectionStatus.BackColor = System.Drawing.Color.Transparent;
         this.labelConnectionStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.labelConnectionStatus.ForeColor = System.Drawing.Color.Black;
         this.labelConnectionStatus.Location = new System.Drawing.Point(148, 217);
         this.labelConnectionStatus.Name = "labelConnectionStatus";
         this.labelConnectionStatus.Size = new System.Drawing.Size(131, 15);
         this.labelConnectionStatus.TabIndex = 18;
         this.labelConnectionStatus.Text = "Connected successfully";
         this.labelConnectionStatus.Visible = false;
         //
         // ServiceApiConnectionComponent
         //
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Controls.Add(this.labelConnectionStatus);
         this.Controls.Add(this.buttonConnect);
         this.Controls.Add(this.textBoxServer);
         this.Controls.Add(this.textBoxPassword);
         this.Controls.Add(this.textBoxUsername);
         this.Controls.Add(this.radioButtonCustomCredentials);
         this.Controls.Add(this.radioButtonWindowsCredentials);
         this.Name = "ServiceApiConnectionComponent";
         this.Size = new System.Drawing.Size(360, 240);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private GarneroButton buttonConnect;
      private GarneroTextBox textBoxServer;
      private GarneroTextBox textBoxPassword;
      private GarneroTextBox textBoxUsername;
      private GarneroRadioButton radioButtonCustomCredentials;
      private GarneroRadioButton radioButtonWindowsCredentials;
      private GarneroLabel labelConnectionStatus;
   }
}
