// Stand-in for the host program's framework (Lormebex.Common): only what the module calls.
using System;
using System.Windows.Forms;

namespace Lormebex.Common {
  /// <summary>The pages of a module and their names, as the host shows them.</summary>
  public interface IAbstractControl {
    Control[] GetPages();
    string[] GetNames();
  }

  /// <summary>A control whose item selectors the host connects to the module's data.</summary>
  public interface IDataControl {
    void ConnectData(AbstractDataModule data);
  }

  /// <summary>One exam module that the host loads: its pages and its data.</summary>
  public abstract class AbstractModule : IDisposable {
    protected IAbstractControl control;
    protected MainDataModule data;

    public IAbstractControl Control {
      get { return control; }
      set { control = value; }
    }

    public MainDataModule Data {
      get { return data; }
      set { data = value; }
    }

    public abstract void GetData();

    public abstract void SetData();

    public virtual void Dispose(bool disposing) {
      if (disposing && control != null) {
        ((Control)control).Dispose();
        control = null;
      }
    }

    public void Dispose() {
      Dispose(true);
    }
  }

  /// <summary>The doctor who is signed in; the host sets it (no sign-in here).</summary>
  public class User {
    public static User Current;
    public string Podpis;
  }
}
