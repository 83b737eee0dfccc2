/*
 * Hosts the connection control on a form, presetting its workgroup server from the first argument
 * when one is given, and prints the resulting connection parameters and whether a connection was
 * made once the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALVOVIK;

namespace Example
{
   /// <summary>
   /// A host for ServiceApiConnectionComponent: Example.exe [workgroup server].
   /// </summary>
   public static class Program
   {
      /// <summary>
      /// Windows Forms needs a single-threaded apartment on the UI thread for its dialogs and
      /// controls.
      /// </summary>
      [STAThread]
      public static void Main(string[] args)
      {
         var component = new ServiceApiConnectionComponent { Location = new Point(10, 10) };
         if (args.Length > 0)
         {
            component.WorkgroupServer = args[0];
         }

         var form = new Form { Text = "Connect to Content Manager", BackColor = Color.DimGray, AutoSize = true, Padding = new Padding(10) };
         form.Controls.Add(component);
         // The handler runs while the form closes and before Application.Run returns, so it reads
         // the control's final state.
         form.FormClosed += (sender, e) =>
         {
            var connectParams = component.ConnectParams;
            Console.WriteLine($"WorkgroupServer: {connectParams.WorkgroupServer}");
            // The control leaves UserName null when Windows credentials are chosen, so only a
            // named user is printed.
            if (connectParams.UserName != null)
            {
               Console.WriteLine($"UserName: {connectParams.UserName}");
            }

            Console.WriteLine($"ServiceApiConnection: {(component.ServiceApiConnection != null ? "set" : "not set")}");
         };
         Application.Run(form);
      }
   }
}
