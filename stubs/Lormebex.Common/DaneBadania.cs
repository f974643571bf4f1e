// Stand-in for the host program's framework (Lormebex.Common): only what the module calls.
using System.Windows.Forms;

namespace Lormebex.Common {
  /// <summary>The "Dane badania" page that every module shows first.</summary>
  public class DaneBadania : UserControl {
    public System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox Pacjent;
    public System.Windows.Forms.Label label2;
    public System.Windows.Forms.TextBox Data;

    public DaneBadania() {
      InitializeComponent();
    }

    private void InitializeComponent() {
      this.label1 = new System.Windows.Forms.Label();
      this.Pacjent = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.Data = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(88, 23);
      this.label1.TabIndex = 0;
      this.label1.Text = "Pacjent";
      // 
      // Pacjent
      // 
      this.Pacjent.Location = new System.Drawing.Point(88, 0);
      this.Pacjent.Name = "Pacjent";
      this.Pacjent.Size = new System.Drawing.Size(320, 20);
      this.Pacjent.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(0, 24);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(88, 23);
      this.label2.TabIndex = 2;
      this.label2.Text = "Data badania";
      // 
      // Data
      // 
      this.Data.Location = new System.Drawing.Point(88, 24);
      this.Data.Name = "Data";
      this.Data.Size = new System.Drawing.Size(104, 20);
      this.Data.TabIndex = 3;
      // 
      // DaneBadania
      // 
      this.Controls.Add(this.label1);
      this.Controls.Add(this.Pacjent);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.Data);
      this.Name = "DaneBadania";
      this.Size = new System.Drawing.Size(592, 440);
      this.ResumeLayout(false);
    }
  }
}
