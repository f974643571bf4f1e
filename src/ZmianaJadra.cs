/*
 * Lays out the editor for one focal change: a location text, three millimetre dimension fields, an
 * echogenicity radio group with its first option checked by default, and a multi-line description.
 * ZmianaJadraDataModule binds these public fields, so they must keep their names and types.
 */
using System.Windows.Forms;

namespace Lormebex.Moszna
{
	/// <summary>
	/// Zmiana ogniskowa jądra.
	/// </summary>
	public class ZmianaJadra : UserControl
	{
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox Lokalizacja;
		public System.Windows.Forms.Label label2;
		public Lormebex.Common.NumericTextBox WymiarX;
		public System.Windows.Forms.Label label3;
		public Lormebex.Common.NumericTextBox WymiarY;
		public System.Windows.Forms.Label label4;
		public Lormebex.Common.NumericTextBox WymiarZ;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.Panel EchogenicznoscPanel;
		public System.Windows.Forms.RadioButton radioButton1;
		public System.Windows.Forms.RadioButton radioButton2;
		public System.Windows.Forms.RadioButton radioButton3;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox Opis;

		public ZmianaJadra()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.Lokalizacja = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.WymiarX = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.WymiarY = new Lormebex.Common.NumericTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.WymiarZ = new Lormebex.Common.NumericTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.EchogenicznoscPanel = new System.Windows.Forms.Panel();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.Opis = new System.Windows.Forms.TextBox();
			this.EchogenicznoscPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Lokalizacja";
			// 
			// Lokalizacja
			// 
			this.Lokalizacja.Location = new System.Drawing.Point(104, 0);
			this.Lokalizacja.MaxLength = 1000;
			this.Lokalizacja.Name = "Lokalizacja";
			this.Lokalizacja.Size = new System.Drawing.Size(376, 20);
			this.Lokalizacja.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Wymiary";
			// 
			// WymiarX
			// 
			this.WymiarX.AllowFloat = true;
			this.WymiarX.Location = new System.Drawing.Point(104, 24);
			this.WymiarX.Name = "WymiarX";
			this.WymiarX.Size = new System.Drawing.Size(48, 20);
			this.WymiarX.TabIndex = 3;
			this.WymiarX.Text = "0";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(160, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "mm   X ";
			// 
			// WymiarY
			// 
			this.WymiarY.AllowFloat = true;
			this.WymiarY.Location = new System.Drawing.Point(208, 24);
			this.WymiarY.Name = "WymiarY";
			this.WymiarY.Size = new System.Drawing.Size(48, 20);
			this.WymiarY.TabIndex = 5;
			this.WymiarY.Text = "0";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(264, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 23);
			this.label4.TabIndex = 6;
			this.label4.Text = "mm   X ";
			// 
			// WymiarZ
			// 
			this.WymiarZ.AllowFloat = true;
			this.WymiarZ.Location = new System.Drawing.Point(312, 24);
			this.WymiarZ.Name = "WymiarZ";
			this.WymiarZ.Size = new System.Drawing.Size(48, 20);
			this.WymiarZ.TabIndex = 7;
			this.WymiarZ.Text = "0";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(368, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 23);
			this.label5.TabIndex = 8;
			this.label5.Text = "mm";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(0, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 23);
			this.label6.TabIndex = 9;
			this.label6.Text = "Echogeniczność";
			// 
			// EchogenicznoscPanel
			// 
			this.EchogenicznoscPanel.Controls.Add(this.radioButton1);
			this.EchogenicznoscPanel.Controls.Add(this.radioButton2);
			this.EchogenicznoscPanel.Controls.Add(this.radioButton3);
			this.EchogenicznoscPanel.Location = new System.Drawing.Point(104, 48);
			this.EchogenicznoscPanel.Name = "EchogenicznoscPanel";
			this.EchogenicznoscPanel.Size = new System.Drawing.Size(376, 24);
			this.EchogenicznoscPanel.TabIndex = 10;
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(0, 0);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(128, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "hiperechogeniczna";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(128, 0);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(128, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "hipoechogeniczna";
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(256, 0);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(96, 24);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.Text = "bezechowa";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(0, 72);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 23);
			this.label7.TabIndex = 11;
			this.label7.Text = "Opis";
			// 
			// Opis
			// 
			this.Opis.Location = new System.Drawing.Point(104, 72);
			this.Opis.MaxLength = 1000;
			this.Opis.Multiline = true;
			this.Opis.Name = "Opis";
			this.Opis.Size = new System.Drawing.Size(376, 64);
			this.Opis.TabIndex = 12;
			// 
			// ZmianaJadra
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Lokalizacja);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WymiarX);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WymiarY);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.WymiarZ);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.EchogenicznoscPanel);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Opis);
			this.Name = "ZmianaJadra";
			this.Size = new System.Drawing.Size(480, 144);
			this.EchogenicznoscPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
