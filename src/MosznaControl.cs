/*
 * Builds the six pages of the scrotal-exam form and provides them, with their tab titles, in
 * matching order. The pages are created in the constructor as public fields, so the module class
 * can pass them directly to the data module. ConnectData links the focal-change selectors on pages
 * 2 to 5 to the lists stored in the matching organ submodules.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Moszna {
  public class MosznaControl : UserControl, IAbstractControl, IDataControl {
    /// <summary>
    /// This container is created in InitializeComponent and disposed in Dispose when disposing is
    /// true.
    /// </summary>
    private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// The constructor creates the pages but does not add them to this control's Controls
		/// collection.
		/// </summary>
		public Page1 Page1;
    public Page2 Page2;
    public Page3 Page3;
    public Page4 Page4;
    public Page5 Page5;
    public Page6 Page6;
    
    public MosznaControl() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

			this.Page1 = new Page1();
      this.Page2 = new Page2();
      this.Page3 = new Page3();
      this.Page4 = new Page4();
      this.Page5 = new Page5();
      this.Page6 = new Page6();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if( components != null ) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
		
		#region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
    
    #region IAbstractControl Members

    /// <summary>
    /// The order here must match GetNames: the same index gives the same page and its title.
    /// </summary>
    public Control[] GetPages() {
      return new Control[] {Page1, Page2, Page3, Page4, Page5, Page6};
    }

    public string[] GetNames() {
      return new string[] {"Dane badania", "Jądro lewe", "Jądro prawe", "Najądrze lewe", "Najądrze prawe", "Wnioski"};
    }

    /// <summary>
    /// Expects a module that holds modules under the four organ keys, each with a DataList under
    /// its ZMIANY_KEY. A missing key or a value of the wrong type makes a cast fail. Each selector
    /// gets its editor control, the item type, the owning module and the list, so the left and
    /// right pages stay tied to their own data.
    /// </summary>
    public void ConnectData(AbstractDataModule data) {
      AbstractDataModule jadro_l = (AbstractDataModule)data[MosznaDataModule.JADRO_L_KEY];
      AbstractDataModule jadro_p = (AbstractDataModule)data[MosznaDataModule.JADRO_P_KEY];
      AbstractDataModule najadrze_l = (AbstractDataModule)data[MosznaDataModule.NAJ_L_KEY];
      AbstractDataModule najadrze_p = (AbstractDataModule)data[MosznaDataModule.NAJ_P_KEY];
      this.Page2.JadroLewe.ZmianyOgniskoweSelector.Connect(Page2.JadroLewe.ZmianaJadra, typeof(ZmianaJadraDataModule), jadro_l, (DataList)jadro_l[JadroDataModule.ZMIANY_KEY]);
      this.Page3.JadroPrawe.ZmianyOgniskoweSelector.Connect(Page3.JadroPrawe.ZmianaJadra, typeof(ZmianaJadraDataModule), jadro_p, (DataList)jadro_p[JadroDataModule.ZMIANY_KEY]);
      this.Page4.NajadrzeLewe.ZmianyOgniskoweSelector.Connect(Page4.NajadrzeLewe.ZmianaNajadrza, typeof(ZmianaNajadrzaDataModule), najadrze_l, (DataList)najadrze_l[NajadrzeDataModule.ZMIANY_KEY]);
      this.Page5.NajadrzePrawe.ZmianyOgniskoweSelector.Connect(Page5.NajadrzePrawe.ZmianaNajadrza, typeof(ZmianaNajadrzaDataModule), najadrze_p, (DataList)najadrze_p[NajadrzeDataModule.ZMIANY_KEY]);
    }
    #endregion
  }
}
