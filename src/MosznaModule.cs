/*
 * Pairs a MosznaControl with a freshly initialized MosznaDataModule. Form data is moved by passing
 * all six pages at once, so each page's own map in the data module applies.
 */
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Moszna {
  public class MosznaModule : AbstractModule {

    public MosznaModule() {
      Control = new MosznaControl();
      Data = new MosznaDataModule();
      Data.Initialize();
    }
    
    public override void GetData() {
      MosznaControl co = (MosznaControl)control;
      // The order of the pages here matches the order in MosznaControl.GetPages.
      data.GetData(new Control[] {co.Page1, co.Page2, co.Page3, co.Page4, co.Page5, co.Page6});
    }
    
    public override void SetData() {
      MosznaControl co = (MosznaControl)control;
      data.SetData(new Control[] {co.Page1, co.Page2, co.Page3, co.Page4, co.Page5, co.Page6});
    }

    public override string ToString() {
      return "Narządy moszny";
    }
    
    /// <summary>
    /// Disposes the view's first child control if there is one and drops the data reference. The
    /// finally block makes base.Dispose run even if the cast or the child's disposal throws.
    /// </summary>
    public override void Dispose(bool disposing) {
      try {
        Control view = (Control)control;
        if (view.Controls!=null && view.Controls.Count>0) {
          view.Controls[0].Dispose();
        }
        data=null;
      } finally {
        base.Dispose(disposing);
      }
    }
  }
}
