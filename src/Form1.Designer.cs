namespace DesktopCalendar;

partial class Form1
{
	private System.Windows.Forms.PictureBox pictureBox1;

	private System.ComponentModel.IContainer components = null;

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
		components = new System.ComponentModel.Container();
		pictureBox1 = new PictureBox();
		contextMenuStrip1 = new ContextMenuStrip(components);
		chooseDateToolStripMenuItem = new ToolStripMenuItem();
		toolStripSeparator3 = new ToolStripSeparator();
		delay30ToolStripMenuItem = new ToolStripMenuItem();
		delay60ToolStripMenuItem = new ToolStripMenuItem();
		delayTomorrowToolStripMenuItem = new ToolStripMenuItem();
		toolStripSeparator1 = new ToolStripSeparator();
		aboutToolStripMenuItem = new ToolStripMenuItem();
		toolStripSeparator2 = new ToolStripSeparator();
		topMostToolStripMenuItem = new ToolStripMenuItem();
		закрытьToolStripMenuItem = new ToolStripMenuItem();
		((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
		contextMenuStrip1.SuspendLayout();
		SuspendLayout();
		// 
		// pictureBox1
		// 
		pictureBox1.ContextMenuStrip = contextMenuStrip1;
		pictureBox1.Dock = DockStyle.Fill;
		pictureBox1.Location = new Point(0, 0);
		pictureBox1.Margin = new Padding(0);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new Size(402, 592);
		pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
		pictureBox1.TabIndex = 0;
		pictureBox1.TabStop = false;
		pictureBox1.MouseDown += Form1_MouseDown;
		// 
		// contextMenuStrip1
		// 
		contextMenuStrip1.Items.AddRange(new ToolStripItem[] { chooseDateToolStripMenuItem, toolStripSeparator3, delay30ToolStripMenuItem, delay60ToolStripMenuItem, delayTomorrowToolStripMenuItem, toolStripSeparator1, aboutToolStripMenuItem, toolStripSeparator2, topMostToolStripMenuItem, закрытьToolStripMenuItem });
		contextMenuStrip1.Name = "contextMenuStrip1";
		contextMenuStrip1.Size = new Size(184, 176);
		// 
		// chooseDateToolStripMenuItem
		// 
		chooseDateToolStripMenuItem.Name = "chooseDateToolStripMenuItem";
		chooseDateToolStripMenuItem.Size = new Size(183, 22);
		chooseDateToolStripMenuItem.Text = "Выбрать дату";
		chooseDateToolStripMenuItem.Click += chooseDateToolStripMenuItem_Click;
		// 
		// toolStripSeparator3
		// 
		toolStripSeparator3.Name = "toolStripSeparator3";
		toolStripSeparator3.Size = new Size(180, 6);
		// 
		// delay30ToolStripMenuItem
		// 
		delay30ToolStripMenuItem.Name = "delay30ToolStripMenuItem";
		delay30ToolStripMenuItem.Size = new Size(183, 22);
		delay30ToolStripMenuItem.Text = "Скрыть на 30 минут";
		delay30ToolStripMenuItem.Click += delay30ToolStripMenuItem_Click;
		// 
		// delay60ToolStripMenuItem
		// 
		delay60ToolStripMenuItem.Name = "delay60ToolStripMenuItem";
		delay60ToolStripMenuItem.Size = new Size(183, 22);
		delay60ToolStripMenuItem.Text = "Скрыть на 1 час";
		delay60ToolStripMenuItem.Click += delay60ToolStripMenuItem_Click;
		// 
		// delayTomorrowToolStripMenuItem
		// 
		delayTomorrowToolStripMenuItem.Name = "delayTomorrowToolStripMenuItem";
		delayTomorrowToolStripMenuItem.Size = new Size(183, 22);
		delayTomorrowToolStripMenuItem.Text = "Скрыть до завтра";
		delayTomorrowToolStripMenuItem.Click += delayTomorrowToolStripMenuItem_Click;
		// 
		// toolStripSeparator1
		// 
		toolStripSeparator1.Name = "toolStripSeparator1";
		toolStripSeparator1.Size = new Size(180, 6);
		// 
		// aboutToolStripMenuItem
		// 
		aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
		aboutToolStripMenuItem.Size = new Size(183, 22);
		aboutToolStripMenuItem.Text = "О календаре";
		aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
		// 
		// toolStripSeparator2
		// 
		toolStripSeparator2.Name = "toolStripSeparator2";
		toolStripSeparator2.Size = new Size(180, 6);
		// 
		// topMostToolStripMenuItem
		// 
		topMostToolStripMenuItem.Checked = true;
		topMostToolStripMenuItem.CheckOnClick = true;
		topMostToolStripMenuItem.CheckState = CheckState.Checked;
		topMostToolStripMenuItem.Name = "topMostToolStripMenuItem";
		topMostToolStripMenuItem.Size = new Size(183, 22);
		topMostToolStripMenuItem.Text = "Поверх всего";
		topMostToolStripMenuItem.CheckedChanged += topMostToolStripMenuItem_CheckedChanged;
		topMostToolStripMenuItem.CheckStateChanged += topMostToolStripMenuItem_CheckStateChanged;
		// 
		// закрытьToolStripMenuItem
		// 
		закрытьToolStripMenuItem.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 204);
		закрытьToolStripMenuItem.Name = "закрытьToolStripMenuItem";
		закрытьToolStripMenuItem.Size = new Size(183, 22);
		закрытьToolStripMenuItem.Text = "Закрыть";
		закрытьToolStripMenuItem.Click += закрытьToolStripMenuItem_Click;
		// 
		// Form1
		// 
		AutoScaleDimensions = new SizeF(7F, 15F);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(402, 592);
		ControlBox = false;
		Controls.Add(pictureBox1);
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "Form1";
		ShowIcon = false;
		ShowInTaskbar = false;
		TopMost = true;
		FormClosing += Form1_FormClosing;
		Load += Form1_Load;
		MouseDown += Form1_MouseDown;
		((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
		contextMenuStrip1.ResumeLayout(false);
		ResumeLayout(false);
	}

	#endregion

	private ContextMenuStrip contextMenuStrip1;
	private ToolStripMenuItem chooseDateToolStripMenuItem;
	private ToolStripSeparator toolStripSeparator3;
	private ToolStripMenuItem delay30ToolStripMenuItem;
	private ToolStripMenuItem delay60ToolStripMenuItem;
	private ToolStripMenuItem delayTomorrowToolStripMenuItem;
	private ToolStripSeparator toolStripSeparator1;
	private ToolStripMenuItem aboutToolStripMenuItem;
	private ToolStripSeparator toolStripSeparator2;
	private ToolStripMenuItem закрытьToolStripMenuItem;
	private ToolStripMenuItem topMostToolStripMenuItem;
}
