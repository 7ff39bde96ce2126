// Part of the stand-in video capture library: the stand-in device's own modal dialogs, a list of
// what the device offers with OK and Cancel.
using System.Drawing;
using System.Windows.Forms;

namespace VideoCaptureLibrary
{
    internal static class StandInDialog
    {
        //
        // Summary:
        //     Shows the items with one selected; returns the chosen index, or -1 on Cancel
        public static int Show(string title, string[] items, int selected)
        {
            using (Form dialog = new Form())
            {
                ListBox list = new ListBox { Name = "list", Location = new Point(12, 12), Size = new Size(260, 82) };
                list.Items.AddRange(items);
                list.SelectedIndex = selected;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 104) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 104) };
                dialog.Text = title;
                dialog.ClientSize = new Size(284, 139);
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MaximizeBox = false;
                dialog.MinimizeBox = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.AddRange(new Control[] { list, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                return dialog.ShowDialog() == DialogResult.OK ? list.SelectedIndex : -1;
            }
        }
    }
}
