/*
 * Page hosting a single Jadro control, JadroLewe, sized to fill it.
 */
using System.Windows.Forms;

namespace Lormebex.Moszna
{
	/// <summary>
	/// Jądro lewe.
	/// </summary>
	public class Page2 : UserControl
	{
		public Lormebex.Moszna.Jadro JadroLewe;

		public Page2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.JadroLewe = new Lormebex.Moszna.Jadro();
			this.SuspendLayout();
			// 
			// JadroLewe
			// 
			this.JadroLewe.Location = new System.Drawing.Point(0, 0);
			this.JadroLewe.Name = "JadroLewe";
			this.JadroLewe.Size = new System.Drawing.Size(592, 440);
			this.JadroLewe.TabIndex = 0;
			// 
			// Page2
			// 
			this.Controls.Add(this.JadroLewe);
			this.Name = "Page2";
			this.Size = new System.Drawing.Size(592, 440);
			this.ResumeLayout(false);
		}
	}
}
