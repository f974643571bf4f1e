/*
 * Page hosting a single Najadrze form, NajadrzeLewe, sized to fill it.
 */
using System.Windows.Forms;

namespace Lormebex.Moszna
{
	/// <summary>
	/// Najądrze lewe.
	/// </summary>
	public class Page4 : UserControl
	{
		public Lormebex.Moszna.Najadrze NajadrzeLewe;

		public Page4()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.NajadrzeLewe = new Lormebex.Moszna.Najadrze();
			this.SuspendLayout();
			// 
			// NajadrzeLewe
			// 
			this.NajadrzeLewe.Location = new System.Drawing.Point(0, 0);
			this.NajadrzeLewe.Name = "NajadrzeLewe";
			this.NajadrzeLewe.Size = new System.Drawing.Size(592, 272);
			this.NajadrzeLewe.TabIndex = 0;
			// 
			// Page4
			// 
			this.Controls.Add(this.NajadrzeLewe);
			this.Name = "Page4";
			this.Size = new System.Drawing.Size(592, 272);
			this.ResumeLayout(false);
		}
	}
}
