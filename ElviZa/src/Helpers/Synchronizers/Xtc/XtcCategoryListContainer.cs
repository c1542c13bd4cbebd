using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
  /// <summary>
  /// The category list the shop script returns, read by XtcCategoryMappingUtil.AddXtcCategories.
  /// </summary>
  public class XtcCategoryListContainer
  {
    public List<XtcCategory> Categories { get; set; }
  }
}
