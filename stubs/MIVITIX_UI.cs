// Stand-in for the maker's MIVITIX_UI library, which cannot be had: plain Windows Forms controls
// with only the members that the control uses.
using System.Drawing;
using System.Windows.Forms;

namespace MIVITIX_UI
{
   public enum GarneroButtonGroup
   {
      SecondaryAction
   }

   public class GarneroButton : Button
   {
      public bool IsSelected { get; set; }

      public GarneroButtonGroup GarneroButtonGroup { get; set; }
   }

   /// <summary>
   /// A text box with its Label shown as a caption on its left.
   /// </summary>
   public class GarneroTextBox : UserControl
   {
      private readonly Label caption = new Label { Dock = DockStyle.Left, Width = 110, TextAlign = ContentAlignment.MiddleLeft };
      private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

      public GarneroTextBox()
      {
         Padding = new Padding(0, 5, 0, 5);
         Controls.Add(box);
         Controls.Add(caption);
      }

      public string Label
      {
         get { return caption.Text; }
         set { caption.Text = value; }
      }

      public bool UseSystemPasswordChar
      {
         get { return box.UseSystemPasswordChar; }
         set { box.UseSystemPasswordChar = value; }
      }

      public override string Text
      {
         get { return box.Text; }
         set { box.Text = value; }
      }
   }

   public class GarneroRadioButton : RadioButton
   {
   }

   public class GarneroLabel : Label
   {
   }

   public static class GarneroMessageBox
   {
      public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
      {
         return MessageBox.Show(text, caption, buttons, icon);
      }
   }
}
