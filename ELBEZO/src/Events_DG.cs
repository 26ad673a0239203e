/*
 * Event argument classes that carry the data of entity-set changes, selections, menu commands and
 * miscellaneous adaptor events; they hold settable properties and no logic.
 */
using System;

namespace ELBEZO
{
  public class CurrentCurrentEntitySetChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Текущий набор объектов
    /// </summary>
    public IEntityArray_DG NewCurrentEntitySet { get; set; }
  }

  public class SelectionEventArgs : EventArgs
  {
    public SelectionItemType_DG ItemType { get; set; }
    /// <summary>
    /// Выделенные элементы
    /// </summary>
    public IList_DG Items { get; set; }
    public IEntity_DG OwnerEntity { get; set; }
    public IDictionary_DG Context { get; set; }
  }

  public class MenuEventArgs : EventArgs
  {
    public MenuCommand Command { get; set; }
    /// <summary>
    /// Cancel starts false and is writable, so a handler can set it.
    /// </summary>
    public bool Cancel { get; set; }

    public MenuEventArgs(MenuCommand command)
    {
      Command = command;
    }
  }

  public class DgkMiscEventArgs : EventArgs
  {
    public Event_DG eventType { get; set; }
    public object param0 { get; set; }
    public object param1 { get; set; }
    public ulong returnValue { get; set; }
  }

}
