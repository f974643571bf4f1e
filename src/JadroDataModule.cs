/*
 * Stores one testis's form fields as keyed values, links them to a Jadro form control, and writes
 * them out as a Polish report paragraph. Initialize gives every key a default value. GetDataMap
 * registers each key with a field of a Jadro control, and GetData and SetData call Get or Set on
 * that map. FillRender reads only the stored values, so it reflects whatever the last transfer
 * left. Focal changes are kept in a DataList of ZmianaJadraDataModule items, and each item renders
 * itself.
 */
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Moszna {
  public class JadroDataModule : AbstractDataModule {
    public JadroDataModule() {
      name = "Jadro";
    }

    public static readonly string KSZTALT_KEY = "ksztalt";
    public static readonly string KSZTALT_N_KEY = "ksztalt_n";
    public static readonly string WYMX_KEY = "wymx";
    public static readonly string WYMY_KEY = "wymy";
    public static readonly string WYMZ_KEY = "wymz";
    public static readonly string ECHOSTR_KEY = "echostr";
    public static readonly string ECHOGEN_KEY = "echogen";
    public static readonly string INNA_ECHOGEN_KEY = "echogen_in";
    public static readonly string ZMIANY_OB_KEY = "zmiany_ob";
    /// <summary>
    /// Unlike the other keys, this one has a prefix before a colon, and its value is a DataList
    /// rather than a single value.
    /// </summary>
    public static readonly string ZMIANY_KEY = "ZmianaJadra:zmiany";
    public static readonly string OBSZAR_OB_KEY = "obszar_ob";
    public static readonly string ZWIEKSZONY_KEY = "zwieksz";
    public static readonly string OBSZAR_LOK_KEY = "obszar_lok";
    public static readonly string OBSZAR_WYMX_KEY = "obszar_wymx";
    public static readonly string OBSZAR_WYMY_KEY = "obszar_wymy";
    public static readonly string OBSZAR_WYMZ_KEY = "obszar_wymz";
    public static readonly string USUNIECIE_OB_KEY = "usun_ob";
    public static readonly string USUNIECIE_KEY = "usun";
    public static readonly string KOMENT_KEY = "koment";

    /// <summary>
    /// The base defaults are set first, then every key is overwritten. The radio-group keys start
    /// at 1, so an untouched form renders "prawidłowy", "jednorodna" and "normoechogeniczna". The
    /// dimensions start at 0.0, so no volume is printed.
    /// </summary>
    public override void Initialize() {
      base.Initialize();
      this[KSZTALT_KEY] = 1;
      this[KSZTALT_N_KEY] = "";
      this[WYMX_KEY] = 0.0;
      this[WYMY_KEY] = 0.0;
      this[WYMZ_KEY] = 0.0;
      this[ECHOSTR_KEY] = 1;
      this[ECHOGEN_KEY] = 1;
      this[INNA_ECHOGEN_KEY] = "";
      this[ZMIANY_OB_KEY] = false;
      // Each instance creates its own list, so the left and right testis modules never share focal
      // changes.
      this[ZMIANY_KEY] = new DataList(typeof(ZmianaJadraDataModule));
      this[OBSZAR_OB_KEY] = false;
      // This default combo text is inserted into the phrase "Obszar … unaczynienia" in FillRender.
      this[ZWIEKSZONY_KEY] = "zwiększonego";
      this[OBSZAR_LOK_KEY] = "";
      this[OBSZAR_WYMX_KEY] = 0.0;
      this[OBSZAR_WYMY_KEY] = 0.0;
      this[OBSZAR_WYMZ_KEY] = 0.0;
      this[USUNIECIE_OB_KEY] = false;
      this[USUNIECIE_KEY] = "";
      this[KOMENT_KEY] = "";
    }

    /// <summary>
    /// If the control is not a Jadro, no key is registered and the map has no entries.
    /// </summary>
    public override DataMap GetDataMap(Control control) {
      DataMap res = new DataMap(this);
      if (control is Jadro) {
        Jadro parent = control as Jadro;
        // Keys registered with the RadioButton type take their value from the chosen option of a
        // panel. That value is the integer that FillRender compares with 1, 2, 3 and 4.
        res.Register(KSZTALT_KEY, parent.JadroPanel, typeof(RadioButton));
        res.Register(KSZTALT_N_KEY, parent.Ksztalt, typeof(string));
        res.Register(WYMX_KEY, parent.WielkoscX, typeof(double));
        res.Register(WYMY_KEY, parent.WielkoscY, typeof(double));
        res.Register(WYMZ_KEY, parent.WielkoscZ, typeof(double));
        res.Register(ECHOSTR_KEY, parent.EchostrukturaPanel, typeof(RadioButton));
        res.Register(ECHOGEN_KEY, parent.EchogenicznoscPanel, typeof(RadioButton));
        res.Register(INNA_ECHOGEN_KEY, parent.InnaEchogen, typeof(string));
        res.Register(ZMIANY_OB_KEY, parent.ZmianaCheck, typeof(bool));
        // The list key gets both the selector and the ZmianaJadra editor control, unlike the
        // single-field registrations.
        res.Register(ZMIANY_KEY, parent.ZmianyOgniskoweSelector, typeof(ZmianaJadraDataModule), parent.ZmianaJadra);
        res.Register(OBSZAR_OB_KEY, parent.ObszarCheck, typeof(bool));
        res.Register(ZWIEKSZONY_KEY, parent.ZwiekszoneCombo, typeof(string));
        res.Register(OBSZAR_LOK_KEY, parent.ObszarLokalizacja, typeof(string));
        res.Register(OBSZAR_WYMX_KEY, parent.ObszarX, typeof(double));
        res.Register(OBSZAR_WYMY_KEY, parent.ObszarY, typeof(double));
        res.Register(OBSZAR_WYMZ_KEY, parent.ObszarZ, typeof(double));
        res.Register(USUNIECIE_OB_KEY, parent.UsuniecieCheck, typeof(bool));
        res.Register(USUNIECIE_KEY, parent.Usuniecie, typeof(string));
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

    /// <summary>
    /// A removed testis prints only the post-removal state. Otherwise shape, size, structure, focal
    /// changes and vascular area are printed. The comment is printed in both cases.
    /// </summary>
    public override Render FillRender(Render render) {
      if (!GetBool(USUNIECIE_OB_KEY)) {
        // Kształt
        render.Write("Kształt: ");
        int ksztalt = GetInt(KSZTALT_KEY);
        // A shape value other than 1 or 2 prints nothing after "Kształt: ".
        if (ksztalt == 1) {
          render.Write("prawidłowy");
        }
        if (ksztalt == 2) {
          // Only the word "nieprawidłowy" is underlined. The font is reset before the free-text
          // description that follows it.
          render.Font(Render.DefaultUnderlineFont);
          render.Write("nieprawidłowy");
          render.Font(Render.DefaultFont);
          render.Write(" - " + GetString(KSZTALT_N_KEY));
        }
        // Wymiary
        render.Write(", wymiary: " + GetDouble(WYMX_KEY).ToString(INV) + "\u00A0mm");
        render.Write(" x " + GetDouble(WYMY_KEY).ToString(INV) + "\u00A0mm");
        render.Write(" x " + GetDouble(WYMZ_KEY).ToString(INV) + "\u00A0mm");
        // Objętość
        double x = GetDouble(WYMX_KEY);
        double y = GetDouble(WYMY_KEY);
        double z = GetDouble(WYMZ_KEY);
        // The product of the three dimensions is scaled by 0.71. For example, 40 × 25 × 20 =
        // 20000, and 20000 × 0.71 = 14200 mm³.
        double objetosc = x * y * z * 0.71;
        // If any dimension is zero, the product is zero and the volume is left out. This is the
        // case with the defaults.
        if (objetosc != 0) {
          render.Write(", objętość " + objetosc.ToString(INV) + "\u00A0mm³");
        }
        render.NewLine();

        // Echostruktura i echogeniczność
        render.Write("Echostruktura: ");
        int echostruktura = GetInt(ECHOSTR_KEY);
        if (echostruktura == 1) {
          render.Write("jednorodna");
        }
        if (echostruktura == 2) {
          render.Write("niejednorodna");
        }
        render.Write(", echogeniczność: ");
        int echogeniczność = GetInt(ECHOGEN_KEY);
        if (echogeniczność == 1) {
          render.Write("normoechogeniczna");
        }
        if (echogeniczność == 2) {
          render.Write("hiperechogeniczna");
        }
        if (echogeniczność == 3) {
          render.Write("hipoechogeniczna");
        }
        if (echogeniczność == 4) {
          // Option 4 prints the user's own text instead of a fixed word.
          render.Write(GetString(INNA_ECHOGEN_KEY));
        }
        render.NewLine();
        
        // Zmiany ogniskowe
        if (GetBool(ZMIANY_OB_KEY)) {
          DataList zmiany = GetDataList(ZMIANY_KEY);
          render.Font(Render.DefaultUnderlineFont);
		      render.Write("Zmiany_ogniskowe: ");
          render.Font(Render.DefaultFont);
		      render.NewLine();
		      // Each change is printed as "i. ", and then its own module renders between SetMargin
		      // and ResetMargin. The counter starts at 1 and is also used as the list index.
		      for (int i=1;i<=zmiany.Count;i++) {
			      render.Write(i.ToString()+". ");
			      render.SetMargin();
            // The render object returned by the child is kept, because the child may return a
            // different one.
            render = zmiany[i].FillRender(render);
            render.ResetMargin();
          }
        }
        
        // Obszar zwiększonego unaczynienia
        if (GetBool(OBSZAR_OB_KEY)) {
          render.Font(Render.DefaultBoldFont);
          render.Write("Obszar " + GetString(ZWIEKSZONY_KEY)+" unaczynienia: ");
          render.Font(Render.DefaultFont);
          // Lokalizacja
          render.Write("lokalizacja: " + GetString(OBSZAR_LOK_KEY));
          //Wymiary
          render.Write(", wymiary: " + GetDouble(OBSZAR_WYMX_KEY).ToString(INV) + "\u00A0mm");
          render.Write(" x " + GetDouble(OBSZAR_WYMY_KEY).ToString(INV) + "\u00A0mm");
          render.Write(" x " + GetDouble(OBSZAR_WYMZ_KEY).ToString(INV) + "\u00A0mm");
          render.NewLine();
        }
      } else {
        // Stan po usunięciu
        render.Write("Stan po usunięciu jądra: " + GetString(USUNIECIE_KEY));
        render.NewLine();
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
