/*
 * Runs Form1 as the main window; the process ends when it closes.
 */
namespace DesktopCalendar;

static class Program
{
	[STAThread]
	static void Main()
	{
		Application.Run(new Form1());
	}
}
