/*
 * Pairs an old shipping service name with the new name it maps to, and offers a list type that
 * holds any number of such pairs. Both names are plain settable strings with no checks, so null,
 * empty or duplicate pairs are kept exactly as given.
 */
using System.Collections.Generic;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.BLL.Data;
using Utils;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;
using eBay.Service.Core.Sdk;

namespace ElviZa.BLL.Managers
{
  public class ShippingManager
  {
    #region ShippingServiceMapping subclass

    public class ShippingServiceMapping
    {
      #region Properties

      private string _OldShippingService;
      public string OldShippingService
      {
        get { return _OldShippingService; }
        set { _OldShippingService = value; }
      }

      private string _NewShippingService;
      public string NewShippingService
      {
        get { return _NewShippingService; }
        set { _NewShippingService = value; }
      }

      #endregion

      #region Constructors

      /// <summary>
      /// Leaves both names null until the properties are set.
      /// </summary>
      public ShippingServiceMapping()
      {
      }

      public ShippingServiceMapping(string x_OldService, string x_NewService)
      {
        _OldShippingService = x_OldService;
        _NewShippingService = x_NewService;
      }

      #endregion
    }

    #endregion

    #region ShippingServiceMappingCollection subclass

    /// <summary>
    /// A plain List of mappings, so pairs keep the order they were added in and duplicates are
    /// allowed.
    /// </summary>
    public class ShippingServiceMappingCollection : List<ShippingServiceMapping> { }
    #endregion
  }
}
