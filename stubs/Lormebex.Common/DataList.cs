// Stand-in for the host program's framework (Lormebex.Common): only what the module calls.
using System;
using System.Collections;

namespace Lormebex.Common {
  /// <summary>A list of data modules of one type, counted from 1.</summary>
  public class DataList {
    private Type itemType;
    private ArrayList items = new ArrayList();

    public DataList(Type itemType) {
      this.itemType = itemType;
    }

    public int Count {
      get { return items.Count; }
    }

    public AbstractDataModule this[int number] {
      get { return (AbstractDataModule)items[number - 1]; }
    }

    public AbstractDataModule Add() {
      AbstractDataModule item = (AbstractDataModule)Activator.CreateInstance(itemType);
      item.Initialize();
      items.Add(item);
      return item;
    }

    public void RemoveAt(int number) {
      items.RemoveAt(number - 1);
    }
  }
}
