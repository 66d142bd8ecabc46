/*
 * Picking a day stores it and closes the form; GetDate stays default if none is picked.
 */
namespace DesktopCalendar
{
	public partial class DateSelector : Form
	{
		private DateTime dt;

		public DateSelector()
		{
			InitializeComponent();
		}

		public DateTime GetDate()
		{
			return dt;
		}

		private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
		{
			dt = e.Start;

			Close();
		}
	}
}
