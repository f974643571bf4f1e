// Stand-in for the host program's framework (Lormebex.Common): only what the module calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common {
  /// <summary>Picks the item of a DataList that its child control edits: previous, next, add, remove.</summary>
  public class ItemSelector : UserControl {
    public bool AllowAddrRemove;
    public Control ChildControl;
    public Type ChildDataType;
    public int CurrentItem;
    public DataList DataList;
    public int MaxItems;
    public ItemSelector NextSelector;
    public AbstractDataModule ParentData;
    public string SelectorText = "";
    public int UpBorder;
    public Button Poprzedni;
    public Button Nastepny;
    public Button Dodaj;
    public Button Usun;
    private Label Opis;

    public ItemSelector() {
      Poprzedni = NewButton("<", 0, delegate { ShowItem(CurrentItem - 1); });
      Nastepny = NewButton(">", 16, delegate { ShowItem(CurrentItem + 1); });
      Dodaj = NewButton("+", 32, delegate { DataList.Add(); ShowItem(DataList.Count); });
      Usun = NewButton("-", 48, delegate {
        int removed = CurrentItem;
        DataList.RemoveAt(removed);
        CurrentItem = 0;
        ShowItem(removed);
      });
      Opis = new Label();
      Opis.Location = new Point(68, 0);
      Opis.Size = new Size(108, 16);
      Controls.Add(Opis);
    }

    private Button NewButton(string text, int x, EventHandler click) {
      Button button = new Button();
      button.Location = new Point(x, 0);
      button.Size = new Size(16, 16);
      button.Text = text;
      button.FlatStyle = FlatStyle.Flat;
      button.Font = new Font(FontFamily.GenericSansSerif, 6);
      button.Click += click;
      Controls.Add(button);
      return button;
    }

    public void Connect(Control child, Type childType, AbstractDataModule parent, DataList list) {
      ChildControl = child;
      ChildDataType = childType;
      ParentData = parent;
      DataList = list;
      CurrentItem = 0;
      ShowItem(1);
    }

    // Stores the child control's fields into the current item.
    public void Store() {
      if (CurrentItem > 0) {
        DataList[CurrentItem].GetData(ChildControl);
      }
    }

    // Shows item number (from 1) in the child control; an empty list gets its first item.
    private void ShowItem(int number) {
      if (DataList.Count == 0) {
        DataList.Add();
      }
      if (number != CurrentItem) {
        Store();
      }
      CurrentItem = Math.Max(1, Math.Min(number, DataList.Count));
      DataList[CurrentItem].SetData(ChildControl);
      Opis.Text = SelectorText + " " + CurrentItem + "/" + DataList.Count;
      Poprzedni.Enabled = CurrentItem > 1;
      Nastepny.Enabled = CurrentItem < DataList.Count;
      Dodaj.Visible = Usun.Visible = AllowAddrRemove;
      Dodaj.Enabled = MaxItems == 0 || DataList.Count < MaxItems;
    }
  }
}
