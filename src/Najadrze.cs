/*
 * Lays out the entry form for one epididymis: head size in millimetres, radio groups for echo
 * structure and echogenicity, a focal-change checkbox that unlocks a list selector and its item
 * editor, and a comment box. NajadrzeDataModule binds these public fields, so renaming or retyping
 * one breaks that binding.
 */
using System.Windows.Forms;

namespace Lormebex.Moszna
{
	/// <summary>
	/// Najądrze.
	/// </summary>
	public class Najadrze : UserControl
	{
		public System.Windows.Forms.Label label1;
		public Lormebex.Common.NumericTextBox WymiarGlowy;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Panel EchostrukturaPanel;
		public System.Windows.Forms.RadioButton radioButton1;
		public System.Windows.Forms.RadioButton radioButton2;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Panel EchogenicznoscPanel;
		public System.Windows.Forms.RadioButton radioButton3;
		public System.Windows.Forms.RadioButton radioButton4;
		public System.Windows.Forms.RadioButton radioButton5;
		public System.Windows.Forms.CheckBox ZmianaCheck;
		public Lormebex.Common.ItemSelector ZmianyOgniskoweSelector;
		public Lormebex.Moszna.ZmianaNajadrza ZmianaNajadrza;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox Komentarz;

		public Najadrze()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.WymiarGlowy = new Lormebex.Common.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.EchostrukturaPanel = new System.Windows.Forms.Panel();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.EchogenicznoscPanel = new System.Windows.Forms.Panel();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.ZmianaCheck = new System.Windows.Forms.CheckBox();
			this.ZmianyOgniskoweSelector = new Lormebex.Common.ItemSelector();
			this.ZmianaNajadrza = new Lormebex.Moszna.ZmianaNajadrza();
			this.label5 = new System.Windows.Forms.Label();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.EchostrukturaPanel.SuspendLayout();
			this.EchogenicznoscPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wymiar głowy najądrza";
			// 
			// WymiarGlowy
			// 
			this.WymiarGlowy.AllowFloat = true;
			this.WymiarGlowy.Location = new System.Drawing.Point(136, 0);
			this.WymiarGlowy.Name = "WymiarGlowy";
			this.WymiarGlowy.Size = new System.Drawing.Size(48, 20);
			this.WymiarGlowy.TabIndex = 1;
			this.WymiarGlowy.Text = "0";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(192, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(0, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 23);
			this.label3.TabIndex = 3;
			this.label3.Text = "Echostruktura";
			// 
			// EchostrukturaPanel
			// 
			this.EchostrukturaPanel.Controls.Add(this.radioButton1);
			this.EchostrukturaPanel.Controls.Add(this.radioButton2);
			this.EchostrukturaPanel.Location = new System.Drawing.Point(104, 24);
			this.EchostrukturaPanel.Name = "EchostrukturaPanel";
			this.EchostrukturaPanel.Size = new System.Drawing.Size(224, 24);
			this.EchostrukturaPanel.TabIndex = 4;
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(0, 0);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(96, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "jednorodna";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(96, 0);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(112, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "niejednorodna";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 23);
			this.label4.TabIndex = 5;
			this.label4.Text = "Echogeniczność";
			// 
			// EchogenicznoscPanel
			// 
			this.EchogenicznoscPanel.Controls.Add(this.radioButton3);
			this.EchogenicznoscPanel.Controls.Add(this.radioButton4);
			this.EchogenicznoscPanel.Controls.Add(this.radioButton5);
			this.EchogenicznoscPanel.Location = new System.Drawing.Point(104, 48);
			this.EchogenicznoscPanel.Name = "EchogenicznoscPanel";
			this.EchogenicznoscPanel.Size = new System.Drawing.Size(400, 24);
			this.EchogenicznoscPanel.TabIndex = 6;
			// 
			// radioButton3
			// 
			this.radioButton3.Checked = true;
			this.radioButton3.Location = new System.Drawing.Point(0, 0);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(136, 24);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Text = "normoechogeniczna";
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new System.Drawing.Point(136, 0);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(128, 24);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "hiperechogeniczna";
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new System.Drawing.Point(264, 0);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(128, 24);
			this.radioButton5.TabIndex = 2;
			this.radioButton5.Text = "hipoechogeniczna";
			// 
			// ZmianaCheck
			// 
			this.ZmianaCheck.Location = new System.Drawing.Point(0, 72);
			this.ZmianaCheck.Name = "ZmianaCheck";
			this.ZmianaCheck.Size = new System.Drawing.Size(136, 24);
			this.ZmianaCheck.TabIndex = 7;
			this.ZmianaCheck.Text = "Zmiany ogniskowe";
			this.ZmianaCheck.CheckedChanged += new System.EventHandler(this.ZmianaCheck_CheckedChanged);
			// 
			// ZmianyOgniskoweSelector
			// 
			this.ZmianyOgniskoweSelector.AllowAddrRemove = true;
			this.ZmianyOgniskoweSelector.Enabled = false;
			this.ZmianyOgniskoweSelector.Location = new System.Drawing.Point(136, 76);
			this.ZmianyOgniskoweSelector.Name = "ZmianyOgniskoweSelector";
			this.ZmianyOgniskoweSelector.Size = new System.Drawing.Size(176, 16);
			this.ZmianyOgniskoweSelector.TabIndex = 8;
			// 
			// ZmianaNajadrza
			// 
			this.ZmianaNajadrza.Enabled = false;
			this.ZmianaNajadrza.Location = new System.Drawing.Point(16, 96);
			this.ZmianaNajadrza.Name = "ZmianaNajadrza";
			this.ZmianaNajadrza.Size = new System.Drawing.Size(480, 144);
			this.ZmianaNajadrza.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(0, 248);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 23);
			this.label5.TabIndex = 10;
			this.label5.Text = "Komentarz";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new System.Drawing.Point(72, 248);
			this.Komentarz.MaxLength = 1000;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(520, 20);
			this.Komentarz.TabIndex = 11;
			// 
			// Najadrze
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WymiarGlowy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.EchostrukturaPanel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.EchogenicznoscPanel);
			this.Controls.Add(this.ZmianaCheck);
			this.Controls.Add(this.ZmianyOgniskoweSelector);
			this.Controls.Add(this.ZmianaNajadrza);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Komentarz);
			this.Name = "Najadrze";
			this.Size = new System.Drawing.Size(592, 272);
			this.EchostrukturaPanel.ResumeLayout(false);
			this.EchogenicznoscPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void ZmianaCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// Chained assignment enables the selector and editor together; both start disabled,
			// matching the unchecked box.
			ZmianaNajadrza.Enabled = ZmianyOgniskoweSelector.Enabled = ZmianaCheck.Checked;
		}
	}
}
