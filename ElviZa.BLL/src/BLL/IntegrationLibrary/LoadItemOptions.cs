using System;

namespace ElviZa.BLL.IntegrationLibrary
{
  /// <summary>
  /// What ItemManager.LoadItem/LoadItems fetch along with an item (its prefetch path).
  /// </summary>
  [Flags]
  public enum LoadItemOptions
  {
    None = 0,
  }
}
