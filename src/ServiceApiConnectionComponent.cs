/*
 * Backs a connection panel whose properties read and write the designer's text boxes and radio
 * buttons directly, so the control keeps no copy of these values. Switching the credential option
 * enables or disables the username and password fields. Pressing Connect builds connection
 * parameters from the current inputs, calls the service API and, on success, stores the returned
 * connection for callers to read. Each event handler catches and logs its own exceptions so they
 * do not leave the control.
 */
using System;
using System.Windows.Forms;
using MIVITIX_CM_Common;
using MIVITIX_CM_Service_API;
using MIVITIX_Logging;
using MIVITIX_UI;

namespace RALVOVIK
{
   public enum AuthMethod
   {
      None,
      Credentials,
      SSO
   }

   public partial class ServiceApiConnectionComponent : UserControl
   {
      public ServiceApiConnectionComponent()
      {
         InitializeComponent();
      }

      public string WorkgroupServer
      {
         get { return textBoxServer.Text; }
         set { textBoxServer.Text = value; }
      }

      public bool WindowsCredentials
      {
         get { return radioButtonWindowsCredentials.Checked; }
         // Setting false checks the custom option instead of unchecking the Windows one, because
         // radio buttons in the same container uncheck each other and one of the two stays
         // selected.
         set
         {
            if (value)
            {
               radioButtonWindowsCredentials.Checked = true;
            }
            else
            {
               radioButtonCustomCredentials.Checked = true;
            }
         }
      }

      public string Username
      {
         get { return textBoxUsername.Text; }
         set { textBoxUsername.Text = value; }
      }

      public string Password
      {
         get { return textBoxPassword.Text; }
         set { textBoxPassword.Text = value; }
      }

      /// <summary>
      /// Null until a connect succeeds; a failed attempt leaves any earlier connection in place.
      /// </summary>
      public ContentManagerServiceApi ServiceApiConnection { get; private set; }

      /// <summary>
      /// Built anew on every read from the current inputs, so two reads can return different
      /// values.
      /// </summary>
      public ConnectParams ConnectParams => MakeConnectParams();

      private void UpdateControlStates()
      {
         textBoxUsername.Enabled = radioButtonCustomCredentials.Checked;
         textBoxPassword.Enabled = radioButtonCustomCredentials.Checked;

         // Hiding the status on every option change keeps an old "Connected successfully" from
         // showing for inputs it no longer describes.
         labelConnectionStatus.Visible = false;
      }

      private ConnectParams MakeConnectParams()
      {
         // Only the server is set here, so text left in the disabled username and password boxes
         // is not sent.
         if (WindowsCredentials)
         {
            return new ConnectParams { WorkgroupServer = WorkgroupServer };
         }

         return new ConnectParams
         {
            WorkgroupServer = WorkgroupServer,
            UserName = Username,
            Password = Password
         };
      }

      /// <summary>
      /// Moving the selection raises this and the custom handler, so UpdateControlStates runs twice
      /// per switch.
      /// </summary>
      private void RadioButtonWindowsCredentials_CheckedChanged(object sender, EventArgs e)
      {
         try
         {
            UpdateControlStates();
         }
         catch (Exception ex)
         {
            Log.Error(ex, "Error during RadioButtonWindowsCredentials_CheckedChanged");
         }
      }

      private void RadioButtonCustomCredentials_CheckedChanged(object sender, EventArgs e)
      {
         try
         {
            UpdateControlStates();
         }
         catch (Exception ex)
         {
            Log.Error(ex, "Error during RadioButtonCustomCredentials_CheckedChanged");
         }
      }

      private void ButtonConnect_Click(object sender, EventArgs e)
      {
         try
         {
            // Try to connect to the service API.

            labelConnectionStatus.Visible = true;
            labelConnectionStatus.Text = @"Connecting...";

            // Repaints now so "Connecting..." is visible before Connect blocks the UI thread.
            Refresh();

            var response = ContentManagerServiceApi.Connect(MakeConnectParams(), out var serviceApiConnection);
            if (response.Connected)
            {
               labelConnectionStatus.Text = @"Connected successfully";

               // The connection from the out parameter is kept only when the response reports
               // Connected.
               ServiceApiConnection = serviceApiConnection;
            }
            else
            {
               labelConnectionStatus.Text = @"Failed to connect";

               GarneroMessageBox.Show($@"Failed to connect to Content Manager: {response.Message}", @"Failed to connect", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
         }
         catch (Exception ex)
         {
            Log.Error(ex, "Error during ButtonConnect_Click");

            labelConnectionStatus.Text = @"Failed to connect";

            GarneroMessageBox.Show($@"Failed to connect to Content Manager: {ex.Message}", @"Failed to connect", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         }
      }

      /// <summary>
      /// Entering any input field hides the status for the same reason as UpdateControlStates.
      /// </summary>
      private void TextBoxServer_Enter(object sender, EventArgs e)
      {
         try
         {
            labelConnectionStatus.Visible = false;
         }
         catch (Exception ex)
         {
            Log.Error(ex, "Error during TextBoxServer_Enter");
         }
      }

      private void TextBoxUsername_Enter(object sender, EventArgs e)
      {
         try
         {
            labelConnectionStatus.Visible = false;
         }
         catch (Exception ex)
         {
            Log.Error(ex, "Error during TextBoxUsername_Enter");
         }
      }

      private void TextBoxPassword_Enter(object sender, EventArgs e)
      {
         try
         {
            labelConnectionStatus.Visible = false;
         }
         catch (Exception ex)
         {
            Log.Error(ex, "Error during TextBoxPassword_Enter");
         }
      }
   }
}
