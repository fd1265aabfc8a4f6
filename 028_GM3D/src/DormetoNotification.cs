// The maker's notification call, written from its callers (ClassRegistrazione.FunzioneAbilitata,
// Form_GM3D's import of a structure): the message shows in a small window at the bottom right of the
// screen that does not wait for the user and closes itself after a few seconds.
using System.Drawing;
using System.Windows.Forms;

public static class DormetoNotification
{
    public static void Notifica(string messaggio)
    {
        var finestra = new Form
        {
            Text = Application.ProductName,
            FormBorderStyle = FormBorderStyle.FixedToolWindow,
            StartPosition = FormStartPosition.Manual,
            ShowInTaskbar = false,
            TopMost = true,
            ClientSize = new Size(320, 80),
        };
        finestra.Controls.Add(new Label { Text = messaggio, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        finestra.Location = new Point(area.Right - finestra.Width - 10, area.Bottom - finestra.Height - 10);
        var attesa = new Timer { Interval = 4000 };
        attesa.Tick += (sender, e) =>
        {
            attesa.Dispose();
            finestra.Close();
        };
        finestra.Show();
        attesa.Start();
    }
}
