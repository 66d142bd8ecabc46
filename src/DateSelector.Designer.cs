namespace DesktopCalendar
{
	partial class DateSelector
	{
		private System.ComponentModel.IContainer components = null;

		private MonthCalendar monthCalendar1;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			monthCalendar1 = new MonthCalendar();
			SuspendLayout();
			// 
			// monthCalendar1
			// 
			monthCalendar1.Dock = DockStyle.Fill;
			monthCalendar1.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
			monthCalendar1.Location = new Point(0, 0);
			monthCalendar1.Margin = new Padding(12, 13, 12, 13);
			monthCalendar1.Name = "monthCalendar1";
			monthCalendar1.TabIndex = 1;
			monthCalendar1.DateSelected += monthCalendar1_DateSelected;
			// 
			// DateSelector
			// 
			AutoScaleDimensions = new SizeF(9F, 21F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(164, 163);
			Controls.Add(monthCalendar1);
			Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
			Margin = new Padding(4);
			MinimizeBox = false;
			Name = "DateSelector";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Выберите дату";
			TopMost = true;
			ResumeLayout(false);
		}

		#endregion
	}
}
