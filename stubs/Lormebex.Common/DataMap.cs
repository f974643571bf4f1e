// Stand-in for the host program's framework (Lormebex.Common): only what the module calls.
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lormebex.Common {
  /// <summary>Binds a data module's keys to controls: Get copies the controls into the module, Set the module into the controls.</summary>
  public class DataMap {
    private class Binding {
      public string Key;
      public Control Control;
      public Type Type;
      public Control Child;
    }

    private AbstractDataModule data;
    private ArrayList bindings = new ArrayList();

    public DataMap(AbstractDataModule data) {
      this.data = data;
    }

    public void Register(string key, Control control, Type type) {
      Add(key, control, type, null);
    }

    public void Register(string key, ItemSelector selector, Type type, Control child) {
      Add(key, selector, type, child);
    }

    private void Add(string key, Control control, Type type, Control child) {
      Binding binding = new Binding();
      binding.Key = key;
      binding.Control = control;
      binding.Type = type;
      binding.Child = child;
      bindings.Add(binding);
    }

    public void Get() {
      foreach (Binding b in bindings) {
        if (b.Child != null) {
          ((ItemSelector)b.Control).Store();
        } else if (typeof(AbstractDataModule).IsAssignableFrom(b.Type)) {
          ((AbstractDataModule)data[b.Key]).GetData(b.Control);
        } else if (b.Type == typeof(string)) {
          data[b.Key] = b.Control.Text;
        } else if (b.Type == typeof(double)) {
          data[b.Key] = ((NumericTextBox)b.Control).DoubleValue;
        } else if (b.Type == typeof(bool)) {
          data[b.Key] = ((CheckBox)b.Control).Checked;
        } else {
          int value = 0;
          ButtonBase[] buttons = Buttons(b);
          for (int i = 0; i < buttons.Length; i++) {
            if (Checked(buttons[i])) {
              value = b.Type == typeof(RadioButton) ? i + 1 : value | (1 << i);
            }
          }
          data[b.Key] = value;
        }
      }
    }

    public void Set() {
      foreach (Binding b in bindings) {
        if (b.Child != null) {
          ((ItemSelector)b.Control).Connect(b.Child, b.Type, data, data.GetDataList(b.Key));
        } else if (typeof(AbstractDataModule).IsAssignableFrom(b.Type)) {
          ((AbstractDataModule)data[b.Key]).SetData(b.Control);
        } else if (b.Type == typeof(string)) {
          b.Control.Text = data.GetString(b.Key);
        } else if (b.Type == typeof(double)) {
          b.Control.Text = data.GetDouble(b.Key).ToString(AbstractDataModule.INV);
        } else if (b.Type == typeof(bool)) {
          ((CheckBox)b.Control).Checked = data.GetBool(b.Key);
        } else {
          int value = data.GetInt(b.Key);
          ButtonBase[] buttons = Buttons(b);
          for (int i = 0; i < buttons.Length; i++) {
            bool check = b.Type == typeof(RadioButton) ? value == i + 1 : (value & (1 << i)) != 0;
            if (buttons[i] is RadioButton) {
              ((RadioButton)buttons[i]).Checked = check;
            } else {
              ((CheckBox)buttons[i]).Checked = check;
            }
          }
        }
      }
    }

    // The container's direct RadioButton or CheckBox children, in TabIndex order.
    private static ButtonBase[] Buttons(Binding b) {
      ArrayList buttons = new ArrayList();
      foreach (Control control in b.Control.Controls) {
        if (b.Type.IsInstanceOfType(control)) {
          buttons.Add(control);
        }
      }
      ButtonBase[] res = (ButtonBase[])buttons.ToArray(typeof(ButtonBase));
      Array.Sort(res, delegate(ButtonBase x, ButtonBase y) { return x.TabIndex.CompareTo(y.TabIndex); });
      return res;
    }

    private static bool Checked(ButtonBase button) {
      return button is RadioButton ? ((RadioButton)button).Checked : ((CheckBox)button).Checked;
    }
  }
}
