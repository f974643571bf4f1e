// Stand-in for the host program's framework (Lormebex.Common): only what the module calls.
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

using Lormebex.Printing;

namespace Lormebex.Common {
  /// <summary>The values of one part of an exam, by key, and how they bind to its controls.</summary>
  public abstract class AbstractDataModule {
    public static readonly CultureInfo INV = CultureInfo.InvariantCulture;
    protected string name;
    private Hashtable values = new Hashtable();

    public object this[string key] {
      get { return values[key]; }
      set { values[key] = value; }
    }

    public virtual void Initialize() {
    }

    public bool GetBool(string key) {
      return (bool)this[key];
    }

    public int GetInt(string key) {
      return Convert.ToInt32(this[key], INV);
    }

    public string GetString(string key) {
      return Convert.ToString(this[key], INV);
    }

    public double GetDouble(string key) {
      return Convert.ToDouble(this[key], INV);
    }

    public DataList GetDataList(string key) {
      return (DataList)this[key];
    }

    public bool EmptyVal(string key) {
      return GetString(key) == "";
    }

    public abstract DataMap GetDataMap(Control control);

    public virtual void GetData(Control control) {
      GetDataMap(control).Get();
    }

    public virtual void SetData(Control control) {
      GetDataMap(control).Set();
    }

    public void GetData(Control[] controls) {
      foreach (Control control in controls) {
        GetData(control);
      }
    }

    public void SetData(Control[] controls) {
      foreach (Control control in controls) {
        SetData(control);
      }
    }

    public virtual Render FillRender(Render render) {
      return render;
    }
  }

  /// <summary>The data of one whole exam; binds the "Dane badania" page and writes the report's header.</summary>
  public abstract class MainDataModule : AbstractDataModule {
    public static readonly string PACJENT_KEY = "pacjent";
    public static readonly string DATA_KEY = "data";

    public abstract string NazwaBadania();

    public override void Initialize() {
      base.Initialize();
      this[PACJENT_KEY] = "";
      this[DATA_KEY] = DateTime.Today.ToString("yyyy-MM-dd", INV);
    }

    private DataMap DaneBadaniaMap(Control control) {
      DataMap res = new DataMap(this);
      if (control is DaneBadania) {
        res.Register(PACJENT_KEY, ((DaneBadania)control).Pacjent, typeof(string));
        res.Register(DATA_KEY, ((DaneBadania)control).Data, typeof(string));
      }
      return res;
    }

    public override void GetData(Control control) {
      DaneBadaniaMap(control).Get();
    }

    public override void SetData(Control control) {
      DaneBadaniaMap(control).Set();
    }

    public override Render FillRender(Render render) {
      render.Font(Render.DefaultBoldFont);
      render.Write(NazwaBadania());
      render.Font(Render.DefaultFont);
      render.NewLine();
      render.Write("Pacjent: " + GetString(PACJENT_KEY) + ", data badania: " + GetString(DATA_KEY));
      render.NewLine();
      render.NewLine();
      return render;
    }
  }
}
