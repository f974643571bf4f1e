/*
 * Builds the conclusions page: a Valsalva result radio pair defaulting to its second option, two
 * checkboxes that each unlock a millimetre field, a comment box and a combo box for who performed
 * the exam.
 */
using System.Windows.Forms;

namespace Lormebex.Moszna
{
	/// <summary>
	/// Wnioski.
	/// </summary>
	public class Page6 : UserControl
	{
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.RadioButton radioButton1;
		public System.Windows.Forms.RadioButton radioButton2;
		public System.Windows.Forms.CheckBox checkBox1;
		public Lormebex.Common.NumericTextBox Splot;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.CheckBox checkBox2;
		public Lormebex.Common.NumericTextBox Zylaki;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox Komentarz;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.ComboBox BadanieWykonalCombo;

		public Page6()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.Splot = new Lormebex.Common.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.Zylaki = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.BadanieWykonalCombo = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Próba Valsalvy";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(104, 0);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(80, 24);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.Text = "dodatnia";
			// 
			// radioButton2
			// 
			this.radioButton2.Checked = true;
			this.radioButton2.Location = new System.Drawing.Point(184, 0);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(80, 24);
			this.radioButton2.TabIndex = 2;
			this.radioButton2.Text = "ujemna";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(0, 32);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(280, 24);
			this.checkBox1.TabIndex = 3;
			this.checkBox1.Text = "średnica naczyń splotu wiciowatego";
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// Splot
			// 
			this.Splot.AllowFloat = true;
			this.Splot.Enabled = false;
			this.Splot.Location = new System.Drawing.Point(280, 32);
			this.Splot.Name = "Splot";
			this.Splot.Size = new System.Drawing.Size(48, 20);
			this.Splot.TabIndex = 4;
			this.Splot.Text = "0";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(336, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 23);
			this.label2.TabIndex = 5;
			this.label2.Text = "mm";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(0, 56);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(280, 24);
			this.checkBox2.TabIndex = 6;
			this.checkBox2.Text = "żylaki powrózka nasiennego";
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// Zylaki
			// 
			this.Zylaki.AllowFloat = true;
			this.Zylaki.Enabled = false;
			this.Zylaki.Location = new System.Drawing.Point(280, 56);
			this.Zylaki.Name = "Zylaki";
			this.Zylaki.Size = new System.Drawing.Size(48, 20);
			this.Zylaki.TabIndex = 7;
			this.Zylaki.Text = "0";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(336, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 23);
			this.label3.TabIndex = 8;
			this.label3.Text = "mm";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 23);
			this.label4.TabIndex = 9;
			this.label4.Text = "Komentarz";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new System.Drawing.Point(104, 88);
			this.Komentarz.MaxLength = 1000;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(488, 20);
			this.Komentarz.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(0, 112);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 23);
			this.label5.TabIndex = 11;
			this.label5.Text = "Badanie wykonał";
			// 
			// BadanieWykonalCombo
			// 
			this.BadanieWykonalCombo.Location = new System.Drawing.Point(104, 112);
			this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
			this.BadanieWykonalCombo.Size = new System.Drawing.Size(256, 21);
			this.BadanieWykonalCombo.TabIndex = 12;
			// 
			// Page6
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.Splot);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.Zylaki);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.BadanieWykonalCombo);
			this.Name = "Page6";
			this.Size = new System.Drawing.Size(592, 136);
			this.ResumeLayout(false);
		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// The field starts disabled, so it is editable only while its checkbox is ticked.
			Splot.Enabled = checkBox1.Checked;
		}

		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			Zylaki.Enabled = checkBox2.Checked;
		}
	}
}
