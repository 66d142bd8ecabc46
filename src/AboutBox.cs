/*
 * Shows read-only About text; on load the caret moves to the end, leaving nothing selected.
 */
namespace DesktopCalendar
{
	public partial class AboutBox : Form
	{
		public AboutBox()
		{
			InitializeComponent();
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{

		}

		private void about_Load(object sender, EventArgs e)
		{
			textBox1.SelectionStart = textBox1.Text.Length;
			textBox1.DeselectAll();
		}
	}
}
