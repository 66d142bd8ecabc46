/*
 * Shows a top-most calendar window whose picture is an embedded PNG chosen by the day of
 * SelectedDate. The constructor loads the current date's image, and picking a date in a
 * DateSelector reloads it. Left-dragging moves the window, and its size and location are saved to
 * settings on close and restored on load. Menu items hide the window for a set time, then show it
 * again.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DesktopCalendar;

public partial class Form1 : Form
{
	public DateTime SelectedDate;

	public Form1()
	{
		SelectedDate = DateTime.Now;
		InitializeComponent();
		LoadEmbeddedImage();
	}

	[DllImport("user32.DLL", EntryPoint = "SendMessage")]
	public static extern int SendMessage(
		IntPtr hWnd,      // handle to destination window
		int Msg,          // message
		int wParam,       // first message parameter
		int lParam        // second message parameter
	);

	[DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
	public static extern bool ReleaseCapture();

	public const int WM_NCLBUTTONDOWN = 0xA1;
	public const int HT_CAPTION = 0x2;

	public string GetPictureFileName()
	{
		int dayOfYear = SelectedDate.DayOfYear;
		// Numbering always assumes 366 days, so non-leap years skip number 060 after February: 1
		// March 2023 is day 60 and becomes 061, the same as 1 March in a leap year.
		if (!DateTime.IsLeapYear(SelectedDate.Year) && SelectedDate.Month > 2)
		{
			dayOfYear++;
		}

		return dayOfYear.ToString("000");
	}

	private void Form1_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == System.Windows.Forms.MouseButtons.Left)
		{
			// Releasing capture and sending a caption hit makes Windows treat the press as a
			// title-bar drag, so the form follows the mouse.
			ReleaseCapture();
			SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
		}
	}

	private void Form1_FormClosing(object sender, FormClosingEventArgs e)
	{
		DesktopCalendar.Properties.Settings.Default.FormLocation = Location;
		DesktopCalendar.Properties.Settings.Default.FormSize = Size;
		DesktopCalendar.Properties.Settings.Default.Save();
	}

	private void Form1_Load(object sender, EventArgs e)
	{
		StartPosition = FormStartPosition.Manual;

		// A stored width under 200 is taken as no usable saved layout, so the form goes to the
		// primary screen's top-right corner at 420 by 610.
		if (DesktopCalendar.Properties.Settings.Default.FormSize.Width < 200)
		{
			DesktopCalendar.Properties.Settings.Default.FormLocation = new Point((Screen.PrimaryScreen.Bounds.Width - 420), 0);
			DesktopCalendar.Properties.Settings.Default.FormSize = new Size(420, 610);
		}

		Location = DesktopCalendar.Properties.Settings.Default.FormLocation;
		Size = DesktopCalendar.Properties.Settings.Default.FormSize;
	}

	private void chooseDateToolStripMenuItem_Click(object sender, EventArgs e)
	{
		using var ds = new DateSelector();
		ds.ShowDialog(this);
		// The date stays default if the selector is closed without a pick, so the current date and
		// image are kept.
		if (ds.GetDate() != default)
		{
			SelectedDate = ds.GetDate();
			LoadEmbeddedImage();
		}
	}

	private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
	{
		using var about = new AboutBox();
		about.ShowDialog(this);
	}

	private void LoadEmbeddedImage()
	{
		string resourceName = $"Calendar.img.{GetPictureFileName()}.png";
		using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
		{
			if (stream is not null)
			{
				Image image = Image.FromStream(stream);
				Image previous = pictureBox1.Image;
				pictureBox1.Image = image;
				// The old image is disposed only after the new one is assigned, so the picture box
				// never holds a disposed image.
				previous?.Dispose();
			}
			else
			{
				MessageBox.Show($"Resource '{resourceName}' not found.");
			}
		}
	}

	private void закрытьToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void topMostToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
	{
		TopMost = topMostToolStripMenuItem.Checked;
	}

	private async void delay30ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Hide();
		await Task.Delay(30 * 60 * 1000);
		Show();
	}

	private async void delay60ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Hide();
		await Task.Delay(60 * 60 * 1000);
		Show();
	}

	private async void delayTomorrowToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Hide();
		DateTime date = DateTime.Now;
		// Waits until 23:59:59.999 today, so the window reappears just before midnight.
		await Task.Delay(new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999) - DateTime.Now);
		Show();
	}

	private void topMostToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
	{

	}
}
