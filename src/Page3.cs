/*
 * Page hosting a single Jadro control, JadroPrawe, sized to fill it.
 */
using System.Windows.Forms;

namespace Lormebex.Moszna
{
	/// <summary>
	/// Jądro prawe.
	/// </summary>
	public class Page3 : UserControl
	{
		public Lormebex.Moszna.Jadro JadroPrawe;

		public Page3()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.JadroPrawe = new Lormebex.Moszna.Jadro();
			this.SuspendLayout();
			// 
			// JadroPrawe
			// 
			this.JadroPrawe.Location = new System.Drawing.Point(0, 0);
			this.JadroPrawe.Name = "JadroPrawe";
			this.JadroPrawe.Size = new System.Drawing.Size(592, 440);
			this.JadroPrawe.TabIndex = 0;
			// 
			// Page3
			// 
			this.Controls.Add(this.JadroPrawe);
			this.Name = "Page3";
			this.Size = new System.Drawing.Size(592, 440);
			this.ResumeLayout(false);
		}
	}
}
