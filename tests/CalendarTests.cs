/*
 * Tests the desktop calendar form by driving its right-click menu. Start builds and shows Form1,
 * Page finds its single PictureBox, and Click fires a context-menu item by its text. For an item
 * that opens a modal dialog, OnDialog must be armed before Click, because PerformClick does not
 * return until that dialog closes.
 */
using DesktopCalendar;
using DesktopCalendar.Properties;

namespace Calendar.Tests;

// One class, so that the forms and the saved settings are never used by two tests at once.
public class CalendarTests
{
	// Opens the calendar as Program does, and shows it.
	static Form1 Start()
	{
		var form = new Form1();
		form.Show();
		Application.DoEvents();
		return form;
	}

	static PictureBox Page(Form1 form) => form.Controls.OfType<PictureBox>().Single();

	static void Click(Form1 form, string text) =>
		Page(form).ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text).PerformClick();

	// The placeholders are NNN pixels wide, so the width tells which page is shown.
	static int ShownPage(Form1 form) => Page(form).Image.Width;

	// Acts on the dialog that a click opens, from inside its modal loop.
	static void OnDialog<T>(Action<T> act) where T : Form
	{
		// A Windows Forms timer ticks on the UI thread, so it still fires while the dialog's modal
		// loop pumps messages during the click.
		var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (sender, e) =>
		{
			var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
			// The dialog can be listed in OpenForms before it is shown, so ticks keep coming until
			// it is visible.
			if (dialog is null || !dialog.Visible)
				return;
			// Disposed before act runs, so a later tick cannot act on the same dialog a second
			// time.
			timer.Dispose();
			act(dialog);
		};
		timer.Start();
	}

	[Fact]
	public void StartShowsTodaysPageAtTheFirstStartPlace()
	{
		// Clears the saved place and size so the first-start values apply, whatever an earlier
		// test saved.
		Settings.Default.Reset();
		using var form = Start();

		var shown = form.SelectedDate;
		Assert.Equal(DateTime.Today, shown.Date);
		// A page file name such as "005" parses to 5, which must equal the width of the image
		// shown.
		Assert.Equal(int.Parse(form.GetPictureFileName()), ShownPage(form));
		// On first start the 420-wide window sits flush with the right edge of the primary screen,
		// at the top.
		Assert.Equal(new Point(Screen.PrimaryScreen.Bounds.Width - 420, 0), form.Location);
		Assert.Equal(new Size(420, 610), form.Size);
	}

	/// <summary>
	/// Days are numbered as in a leap year: in 2025 February 28 is 059 and March 1 is 061, so 060
	/// is kept for February 29 and December 31 is 366 in both years.
	/// </summary>
	[Theory]
	[InlineData(2025, 1, 5, "005")]
	[InlineData(2025, 2, 28, "059")]
	[InlineData(2025, 3, 1, "061")]
	[InlineData(2024, 2, 29, "060")]
	[InlineData(2024, 3, 1, "061")]
	[InlineData(2025, 12, 31, "366")]
	[InlineData(2024, 12, 31, "366")]
	public void PicturesFollowA366DayLayout(int year, int month, int day, string expected)
	{
		// The form is never shown; only the mapping from date to file name is checked.
		using var form = new Form1 { SelectedDate = new DateTime(year, month, day) };
		Assert.Equal(expected, form.GetPictureFileName());
	}

	[Fact]
	public void ChooseDateShowsThePickedPageAndKeepsItWithoutAPick()
	{
		using var form = Start();
		OnDialog<DateSelector>(dialog =>
		{
			var calendar = dialog.Controls.OfType<MonthCalendar>().Single();
			// Raises DateSelected as a click on a day does.
			typeof(MonthCalendar).GetMethod("OnDateSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(calendar, new object[] { new DateRangeEventArgs(new DateTime(2025, 3, 1), new DateTime(2025, 3, 1)) });
		});
		Click(form, "Выбрать дату");
		Assert.Equal(new DateTime(2025, 3, 1), form.SelectedDate);
		Assert.Equal(61, ShownPage(form));

		// Closing the dialog without a pick must leave the date and page from the earlier pick.
		OnDialog<DateSelector>(dialog => dialog.Close());
		Click(form, "Выбрать дату");
		Assert.Equal(new DateTime(2025, 3, 1), form.SelectedDate);
		Assert.Equal(61, ShownPage(form));
	}

	[Theory]
	[InlineData("Скрыть на 30 минут")]
	[InlineData("Скрыть на 1 час")]
	[InlineData("Скрыть до завтра")]
	public void HideHidesTheWindow(string item)
	{
		using var form = Start();
		Click(form, item);
		// Lets messages queued by the click run before Visible is read.
		Application.DoEvents();
		Assert.False(form.Visible);
	}

	[Fact]
	public void AboutShowsItsTextWithTheCaretAtTheEnd()
	{
		using var form = Start();
		TextBox text = null;
		// Both start at -1 so the position checks fail if the dialog handler never ran.
		int start = -1, length = -1;
		OnDialog<AboutBox>(dialog =>
		{
			text = dialog.Controls.OfType<TextBox>().Single();
			start = text.SelectionStart;
			length = text.SelectionLength;
			dialog.Close();
		});
		Click(form, "О календаре");
		Assert.StartsWith("Настольный календарь", text.Text);
		// A caret at index Length with nothing selected sits after the last character.
		Assert.Equal(text.Text.Length, start);
		Assert.Equal(0, length);
	}

	[Fact]
	public void AlwaysOnTopIsSetAtStartAndToggles()
	{
		using var form = Start();
		Assert.True(form.TopMost);
		Click(form, "Поверх всего");
		Assert.False(form.TopMost);
		Click(form, "Поверх всего");
		Assert.True(form.TopMost);
	}

	[Fact]
	public void DragDoesNotThrow()
	{
		using var form = Start();
		var location = form.Location;
		// Raised as Windows Forms raises it; the left button is not held, so the window stays.
		typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			.Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
		Assert.Equal(location, form.Location);
	}

	[Fact]
	public void CloseSavesPlaceAndSizeForTheNextStart()
	{
		// No using here: the Close item disposes the form, which the check below confirms.
		var form = Start();
		form.Location = new Point(100, 150);
		form.Size = new Size(430, 620);
		Click(form, "Закрыть");
		Assert.True(form.IsDisposed);

		// This second start reads the place and size saved when the first form closed.
		form = Start();
		Assert.Equal(new Point(100, 150), form.Location);
		Assert.Equal(new Size(430, 620), form.Size);

		// A saved width under 200 gives the first-start place and size.
		form.Size = new Size(150, 620);
		Click(form, "Закрыть");
		using var next = Start();
		Assert.Equal(new Point(Screen.PrimaryScreen.Bounds.Width - 420, 0), next.Location);
		Assert.Equal(new Size(420, 610), next.Size);
	}
}
