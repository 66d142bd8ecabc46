namespace DesktopCalendar
{
	partial class AboutBox
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox textBox1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesktopCalendar.AboutBox));
			textBox1 = new TextBox();
			SuspendLayout();
			// 
			// textBox1
			// 
			textBox1.Dock = DockStyle.Fill;
			textBox1.Location = new Point(0, 0);
			textBox1.Multiline = true;
			textBox1.Name = "textBox1";
			textBox1.ReadOnly = true;
			textBox1.ScrollBars = ScrollBars.Vertical;
			textBox1.Size = new Size(800, 450);
			textBox1.TabIndex = 0;
			textBox1.Text = resources.GetString("textBox1.Text");
			textBox1.TextChanged += textBox1_TextChanged;
			// 
			// AboutBox
			// 
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(800, 450);
			Controls.Add(textBox1);
			Name = "about";
			Text = "О календаре";
			Load += about_Load;
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
