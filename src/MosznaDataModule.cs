/*
 * Holds a whole scrotal examination: four nested organ modules plus the Valsalva result, vessel
 * measurements, a comment and the examiner. GetDataMap registers keys based on which page it
 * receives, so GetData and SetData are called once per page, and each call moves only that page's
 * part. FillRender first adds the base output, then the four organs in a fixed order, then the
 * conclusions and the signature line.
 */
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Moszna {
  public class MosznaDataModule : MainDataModule {
    public MosznaDataModule() {
      name = "Moszna";
    }

    /// <summary>
    /// These four keys hold whole nested modules rather than single values.
    /// </summary>
    public static readonly string JADRO_L_KEY = "*Jadro:jadroL";
    public static readonly string JADRO_P_KEY = "*Jadro:jadroP";
    public static readonly string NAJ_L_KEY = "*Najadrze:najL";
    public static readonly string NAJ_P_KEY = "*Najadrze:najP";
    public static readonly string VALSAVY_KEY = "valsav";
    public static readonly string SREDNICE_KEY = "sred";
    public static readonly string SPLOT_KEY = "splot";
    public static readonly string ZYLAKI_KEY = "zylaki";
    public static readonly string KOMENT_KEY = "koment";
    public static readonly string BADANIE_KEY = "badanie";

    public override string NazwaBadania() {
      return "Narządy moszny";
    }
    
    /// <summary>
    /// Each organ module is created and initialized before it is stored. As a result, each side has
    /// its own defaults and its own list of changes.
    /// </summary>
    public override void Initialize() {
      base.Initialize();
      JadroDataModule jadro_l = new JadroDataModule();
      jadro_l.Initialize();
      JadroDataModule jadro_p = new JadroDataModule();
      jadro_p.Initialize();
      this[JADRO_L_KEY] = jadro_l;
      this[JADRO_P_KEY] = jadro_p;
      NajadrzeDataModule najadrze_l = new NajadrzeDataModule();
      najadrze_l.Initialize();
      NajadrzeDataModule najadrze_p = new NajadrzeDataModule();
      najadrze_p.Initialize();
      this[NAJ_L_KEY] = najadrze_l;
      this[NAJ_P_KEY] = najadrze_p;
      // The default 2 renders as "ujemna".
      this[VALSAVY_KEY] = 2;
      // This value is a bit mask: bit 1 prints the plexus diameter and bit 2 prints the varicocele
      // diameter. The default 0 prints neither.
      this[SREDNICE_KEY] = 0;
      this[SPLOT_KEY] = 0.0;
      this[ZYLAKI_KEY] = 0.0;
      this[KOMENT_KEY] = "";
      // The examiner defaults to the signature of the user who is current when Initialize runs.
      this[BADANIE_KEY] = User.Current.Podpis;
    }
    
    /// <summary>
    /// No branch here matches Page1, so for it the map stays empty.
    /// </summary>
    public override DataMap GetDataMap(Control control) {
      DataMap res = new DataMap(this);
      if (control is Page2) {
        res.Register(JADRO_L_KEY, ((Page2)control).JadroLewe, typeof(JadroDataModule));
      }
      if (control is Page3) {
        res.Register(JADRO_P_KEY, ((Page3)control).JadroPrawe, typeof(JadroDataModule));
      }
      if (control is Page4) {
        res.Register(NAJ_L_KEY, ((Page4)control).NajadrzeLewe, typeof(NajadrzeDataModule));
      }
      if (control is Page5) {
        res.Register(NAJ_P_KEY, ((Page5)control).NajadrzePrawe, typeof(NajadrzeDataModule));
      }
			if (control is Page6) {
        Page6 wnioski = control as Page6;
        // Both the Valsalva key and the bit-mask key are registered to the whole Page6 control,
        // one as a radio group and one as checkboxes.
        res.Register(VALSAVY_KEY, wnioski, typeof(RadioButton));
        res.Register(SREDNICE_KEY, wnioski, typeof(CheckBox));
        res.Register(SPLOT_KEY, wnioski.Splot, typeof(double));
        res.Register(ZYLAKI_KEY, wnioski.Zylaki, typeof(double));
        res.Register(KOMENT_KEY, wnioski.Komentarz, typeof(string));
        res.Register(BADANIE_KEY, wnioski.BadanieWykonalCombo, typeof(string));
      }
      return res;
    }
    
    public override void GetData(Control control) {
      // The base transfer runs before this class's own map.
      base.GetData(control);
      GetDataMap(control).Get();
    }

    public override void SetData(Control control) {
      base.SetData(control);
			GetDataMap(control).Set();
    }

    public override Render FillRender(Render render) {
      render = base.FillRender(render);

      render.Font(Render.DefaultBoldFont);
			render.Write("Jądro lewe: ");
      render.Font(Render.DefaultFont);
			render.NewLine();
			// Each organ block is the same: a bold title line, a three-space indent, SetMargin,
			// the nested FillRender, then ResetMargin.
			render.Write("   ");
			render.SetMargin();
      render = ((AbstractDataModule)this[JADRO_L_KEY]).FillRender(render);
      render.ResetMargin();
      
      render.Font(Render.DefaultBoldFont);
			render.Write("Jądro prawe: ");
      render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
      render = ((AbstractDataModule)this[JADRO_P_KEY]).FillRender(render);
      render.ResetMargin();
      
      render.Font(Render.DefaultBoldFont);
			render.Write("Najądrze lewe: ");
      render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
      render = ((AbstractDataModule)this[NAJ_L_KEY]).FillRender(render);
      render.ResetMargin();
      
      render.Font(Render.DefaultBoldFont);
			render.Write("Najądrze prawe: ");
      render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
      render = ((AbstractDataModule)this[NAJ_P_KEY]).FillRender(render);
      render.ResetMargin();

      render.Font(Render.DefaultBoldFont);
			render.Write("Próba Valsalvy: ");
      render.Font(Render.DefaultFont);
			// A Valsalva value other than 1 or 2 prints only the label.
			int valsav = GetInt(VALSAVY_KEY);
			if (valsav==1) {
				render.Write("dodatnia");
			}
			if (valsav==2) {
				render.Write("ujemna");
			}
			
			int sred = GetInt(SREDNICE_KEY);
			// OR-ing with the bit leaves sred unchanged only if that bit is already set. For
			// example, sred = 3 prints both diameters, and sred = 2 prints only the second one.
			if ((sred|1)==sred) {
				render.Write(", średnica naczyń splotu wiciowatego: "+GetDouble(SPLOT_KEY).ToString(INV)+"\u00A0mm");
			}
			if ((sred|2)==sred) {
				render.Write(", średnice pojedynczych naczyń splotów żylnych (wiciowatych) - żylaki powrózka nasiennego: "+GetDouble(ZYLAKI_KEY).ToString(INV)+"\u00A0mm");
			}
			render.NewLine();
      
      if (!EmptyVal(KOMENT_KEY)) {
				render.Write(GetString(KOMENT_KEY));
				render.NewLine();
			}
			
			// A blank line separates the findings from the examiner's signature.
			render.NewLine();
			render.Write("Badanie wykonał: ");
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();
      
      return render;
    }

  }
}
