/*
 * Stores one focal change as keyed values, binds them to a ZmianaJadra control, and prints them as
 * a single report line. GetData and SetData both rebuild the map from GetDataMap on every call.
 */
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Moszna {
  public class ZmianaJadraDataModule : AbstractDataModule {
    public ZmianaJadraDataModule() {
      name = "ZmianaJadra";
    }

    public static readonly string LOKALIZACJA_KEY = "lok";
    public static readonly string WYMX_KEY = "wymx";
    public static readonly string WYMY_KEY = "wymy";
    public static readonly string WYMZ_KEY = "wymz";
    public static readonly string ECHOGEN_KEY = "echogen";
    public static readonly string OPIS_KEY = "opis";

    public override void Initialize() {
      base.Initialize();
      this[LOKALIZACJA_KEY] = "";
      this[WYMX_KEY] = 0.0;
      this[WYMY_KEY] = 0.0;
      this[WYMZ_KEY] = 0.0;
      // 1 selects the first echogenicity option; in this module 1 is hyperechoic, whereas in
      // NajadrzeDataModule 1 is normoechoic.
      this[ECHOGEN_KEY] = 1;
      this[OPIS_KEY] = "";
    }

    public override DataMap GetDataMap(Control control) {
      DataMap res = new DataMap(this);
      // Any other control gets a map with nothing registered.
      if (control is ZmianaJadra) {
        ZmianaJadra parent = control as ZmianaJadra;
        res.Register(LOKALIZACJA_KEY, parent.Lokalizacja, typeof(string));
        res.Register(WYMX_KEY, parent.WymiarX, typeof(double));
        res.Register(WYMY_KEY, parent.WymiarY, typeof(double));
        res.Register(WYMZ_KEY, parent.WymiarZ, typeof(double));
        res.Register(ECHOGEN_KEY, parent.EchogenicznoscPanel, typeof(RadioButton));
        res.Register(OPIS_KEY, parent.Opis, typeof(string));
      }
      return res;
    }

    public override void GetData(Control control) {
      GetDataMap(control).Get();
    }

    public override void SetData(Control control) {
      GetDataMap(control).Set();
    }

    /// <summary>
    /// Everything goes on one line ending in NewLine; for echogenicity 2 and a description d, the
    /// text after the dimensions reads ', hipoechogeniczna, d', and non-breaking spaces keep each
    /// number with its unit.
    /// </summary>
    public override Render FillRender(Render render) {
      // Lokalizacja
      render.Write("lokalizacja: " + GetString(LOKALIZACJA_KEY));
      // Wymiary
      render.Write(", wymiary: " + GetDouble(WYMX_KEY).ToString(INV) + "\u00A0mm");
      render.Write(" x " + GetDouble(WYMY_KEY).ToString(INV) + "\u00A0mm");
      render.Write(" x " + GetDouble(WYMZ_KEY).ToString(INV) + "\u00A0mm");
      // Echogeniczność
      int echogenicznosc = GetInt(ECHOGEN_KEY);
      // Any value outside 1 to 3 adds no echogenicity text.
      if (echogenicznosc == 1) {
        render.Write(", hiperechogeniczna");
      }
      if (echogenicznosc == 2) {
        render.Write(", hipoechogeniczna");
      }
      if (echogenicznosc == 3) {
        render.Write(", bezechowa");
      }
      // Opis
      if (!EmptyVal(OPIS_KEY)) {
        render.Write(", " + GetString(OPIS_KEY));
      }
      render.NewLine();
      return render;
    }
  }
}
