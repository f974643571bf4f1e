/*
 * Holds one epididymis record as keyed values and moves them between the Najadrze form and report
 * text. Initialize seeds each key, GetDataMap pairs each key with a control and value type,
 * GetData and SetData run that map in either direction, and FillRender prints the values in form
 * order.
 */
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Moszna {
  public class NajadrzeDataModule : AbstractDataModule {
    public NajadrzeDataModule() {
      name = "Najadrze";
    }

    public static readonly string WYMIAR_KEY = "wym";
    public static readonly string ECHOSTR_KEY = "echostr";
    public static readonly string ECHOGEN_KEY = "echogen";
    public static readonly string ZMIANY_OB_KEY = "zmiany_ob";
    /// <summary>
    /// Holds the focal-change list, whose items are ZmianaNajadrzaDataModule instances.
    /// </summary>
    public static readonly string ZMIANY_KEY = "ZmianaNajadrza:zmiany";
    public static readonly string KOMENT_KEY = "koment";

    public override void Initialize() {
      base.Initialize();
      this[WYMIAR_KEY] = 0.0;
      // 1 picks the first option of each radio group, matching the buttons Najadrze checks by
      // default.
      this[ECHOSTR_KEY] = 1;
      this[ECHOGEN_KEY] = 1;
      this[ZMIANY_OB_KEY] = false;
      // An empty list is created even while the focal-change flag is false.
      this[ZMIANY_KEY] = new DataList(typeof(ZmianaNajadrzaDataModule));
      this[KOMENT_KEY] = "";
    }

    public override DataMap GetDataMap(Control control) {
      DataMap res = new DataMap(this);
      if (control is Najadrze) {
        Najadrze parent = control as Najadrze;
        res.Register(WYMIAR_KEY, parent.WymiarGlowy, typeof(double));
        res.Register(ECHOSTR_KEY, parent.EchostrukturaPanel, typeof(RadioButton));
        res.Register(ECHOGEN_KEY, parent.EchogenicznoscPanel, typeof(RadioButton));
        res.Register(ZMIANY_OB_KEY, parent.ZmianaCheck, typeof(bool));
        // Only this registration also passes the ZmianaNajadrza editor control alongside the
        // selector.
        res.Register(ZMIANY_KEY, parent.ZmianyOgniskoweSelector, typeof(ZmianaNajadrzaDataModule), parent.ZmianaNajadrza);
        res.Register(KOMENT_KEY, parent.Komentarz, typeof(string));
      }
      return res;
    }

    public override void GetData(Control control) {
      GetDataMap(control).Get();
    }

    public override void SetData(Control control) {
      GetDataMap(control).Set();
    }

    public override Render FillRender(Render render) {
      // Wymiar głowy
      render.Write("Wymiar głowy najądrza: " + GetDouble(WYMIAR_KEY).ToString(INV) + "\u00A0mm");
      render.NewLine();

      // Echostruktura i echogeniczność
      render.Write("Echostruktura: ");
      // Values other than 1 or 2 write nothing, so the comma follows the label directly.
      int echostruktura = GetInt(ECHOSTR_KEY);
      if (echostruktura == 1) {
        render.Write("jednorodna");
      }
      if (echostruktura == 2) {
        render.Write("niejednorodna");
      }
      render.Write(", echogeniczność: ");
      int echogenicznosc = GetInt(ECHOGEN_KEY);
      if (echogenicznosc == 1) {
        render.Write("normoechogeniczna");
      }
      if (echogenicznosc == 2) {
        render.Write("hiperechogeniczna");
      }
      if (echogenicznosc == 3) {
        render.Write("hipoechogeniczna");
      }
      render.NewLine();

      // Zmiany ogniskowe
      if (GetBool(ZMIANY_OB_KEY)) {
        DataList zmiany = GetDataList(ZMIANY_KEY);
        render.Font(Render.DefaultUnderlineFont);
        render.Write("Zmiany ogniskowe: ");
        render.Font(Render.DefaultFont);
        render.NewLine();
        // The loop index doubles as the printed number, so two changes start with '1. ' and '2. '.
        // Each item renders between SetMargin and ResetMargin, and the render it returns is used
        // afterwards.
        for (int i=1;i<=zmiany.Count;i++) {
          render.Write(i.ToString()+". ");
          render.SetMargin();
          render = zmiany[i].FillRender(render);
          render.ResetMargin();
        }
      }

      // Koment
      if (!EmptyVal(KOMENT_KEY)) {
        render.Write(GetString(KOMENT_KEY));
        render.NewLine();
      }
      return render;
    }
  }
}
