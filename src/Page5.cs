/*
 * Page hosting a single Najadrze form, NajadrzePrawe, sized to fill it.
 */
using System.Windows.Forms;

namespace Lormebex.Moszna
{
	/// <summary>
	/// Najądrze prawe.
	/// </summary>
	public class Page5 : UserControl
	{
		public Lormebex.Moszna.Najadrze NajadrzePrawe;

		public Page5()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.NajadrzePrawe = new Lormebex.Moszna.Najadrze();
			this.SuspendLayout();
			// 
			// NajadrzePrawe
			// 
			this.NajadrzePrawe.Location = new System.Drawing.Point(0, 0);
			this.NajadrzePrawe.Name = "NajadrzePrawe";
			this.NajadrzePrawe.Size = new System.Drawing.Size(592, 272);
			this.NajadrzePrawe.TabIndex = 0;
			// 
			// Page5
			// 
			this.Controls.Add(this.NajadrzePrawe);
			this.Name = "Page5";
			this.Size = new System.Drawing.Size(592, 272);
			this.ResumeLayout(false);
		}
	}
}
