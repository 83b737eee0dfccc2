using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVOVIK;
using StandInServer;
using Xunit;

namespace Tests
{
   /// <summary>
   /// Drives the control on a shown form against the stand-in workgroup server on a free loopback port.
   /// </summary>
   public class ServiceApiConnectionComponentTests : IDisposable
   {
      private readonly string usersFile = Path.GetTempFileName();
      private readonly WorkgroupServer server;
      private readonly Form form = new Form();
      private readonly ServiceApiConnectionComponent component = new ServiceApiConnectionComponent();

      public ServiceApiConnectionComponentTests()
      {
         File.WriteAllText(usersFile, "tester right-password\n");
         // Port 0 lets the system pick a free port.
         server = new WorkgroupServer(usersFile, 0);
         server.Start();
         form.Controls.Add(component);
         // Visible reads false while the parent form is unshown, so Status would always be null
         // without this.
         form.Show();
         // The port is read after Start, since the bound port is known only once the listener is
         // started.
         component.WorkgroupServer = $"localhost:{server.Port}";
      }

      public void Dispose()
      {
         form.Dispose();
         server.Stop();
         File.Delete(usersFile);
      }

      private Control Part(string name) => component.Controls[name];

      /// <summary>
      /// A hidden status label means the last result was cleared, and gives null.
      /// </summary>
      private string Status => Part("labelConnectionStatus").Visible ? Part("labelConnectionStatus").Text : null;

      /// <summary>
      /// PerformClick runs the click handler synchronously, so the connect attempt has finished
      /// when this returns.
      /// </summary>
      private void Connect() => ((Button)Part("buttonConnect")).PerformClick();

      private void Choose(string radioButtonName) => ((RadioButton)Part(radioButtonName)).PerformClick();

      private void ChooseOtherUser(string userName, string password)
      {
         Choose("radioButtonCustomCredentials");
         component.Username = userName;
         component.Password = password;
      }

      [Fact]
      public void WindowsSignInConnects_AndTheCredentialChoiceSetsBoxesAndConnectParams()
      {
         Connect();
         Assert.Equal("Connected successfully", Status);

         ChooseOtherUser("tester", "pw");
         // Switching the credential choice hides the earlier result.
         Assert.Null(Status);
         Assert.True(Part("textBoxUsername").Enabled && Part("textBoxPassword").Enabled);
         var connectParams = component.ConnectParams;
         Assert.Equal(($"localhost:{server.Port}", "tester", "pw"), (connectParams.WorkgroupServer, connectParams.UserName, connectParams.Password));

         Choose("radioButtonWindowsCredentials");
         Assert.False(Part("textBoxUsername").Enabled || Part("textBoxPassword").Enabled);
         connectParams = component.ConnectParams;
         Assert.Equal(($"localhost:{server.Port}", null, null), (connectParams.WorkgroupServer, connectParams.UserName, connectParams.Password));

         // Setting the property has the same effect as the radio buttons. The user name typed
         // earlier stays in its box and comes back in ConnectParams.
         component.WindowsCredentials = false;
         Assert.False(component.WindowsCredentials);
         Assert.True(Part("textBoxUsername").Enabled && Part("textBoxPassword").Enabled);
         Assert.Equal("tester", component.ConnectParams.UserName);
         component.WindowsCredentials = true;
         Assert.False(Part("textBoxUsername").Enabled || Part("textBoxPassword").Enabled);
         Assert.Null(component.ConnectParams.UserName);
      }

      [Fact]
      public void EnteringAFieldHidesTheLastResult()
      {
         Connect();
         Assert.Equal("Connected successfully", Status);
         Part("textBoxServer").Focus();
         // Pumps pending messages so the Enter handling from the focus change runs before the
         // check.
         Application.DoEvents();
         Assert.Null(Status);
      }

      [Fact]
      public void ListedUserConnects()
      {
         ChooseOtherUser("tester", "right-password");
         Connect();
         Assert.Equal("Connected successfully", Status);
         Assert.NotNull(component.ServiceApiConnection);
      }

      [Fact]
      public void WrongPasswordOrAThrowingConnect_ShowsFailureAndTheMessageBox_AndKeepsTheEarlierConnection()
      {
         Connect();
         var earlier = component.ServiceApiConnection;
         Assert.NotNull(earlier);

         string shownCaption = null;
         // A Windows Forms timer ticks on the UI thread while the modal message box pumps
         // messages. On each tick it records the caption of any open form other than the test form
         // and closes it, which lets Connect return.
         var closer = new Timer { Interval = 50 };
         closer.Tick += (sender, e) =>
         {
            var messageBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (messageBox != null)
            {
               shownCaption = messageBox.Text;
               messageBox.Close();
            }
         };
         closer.Start();
         ChooseOtherUser("tester", "wrong");
         Connect();

         Assert.Equal("Failed to connect", Status);
         Assert.Equal("Failed to connect", shownCaption);
         // A failed attempt keeps the earlier connection object rather than clearing it.
         Assert.Same(earlier, component.ServiceApiConnection);

         // A port out of range makes the connect call itself throw.
         shownCaption = null;
         // 70000 exceeds the 65535 maximum, so TcpClient.Connect throws an
         // ArgumentOutOfRangeException, which Connect does not turn into a response.
         component.WorkgroupServer = "localhost:70000";
         Connect();
         // The timer is disposed only after the second message box has been closed.
         closer.Dispose();

         Assert.Equal("Failed to connect", Status);
         Assert.Equal("Failed to connect", shownCaption);
         Assert.Same(earlier, component.ServiceApiConnection);
      }
   }
}
