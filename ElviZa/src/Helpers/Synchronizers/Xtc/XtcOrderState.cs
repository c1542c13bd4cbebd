/*
 * Holds the state of one order (ID, state text, date, comments, tracking number) and orders states
 * by date. XtcOrderStateCollection wraps a list of them for XML serialization, using an
 * OrderStates root element with one OrderState element per entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Xml.XPath;
using Utils.DataManipulation;
using System.Xml.Serialization;
using Utils;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
 public class XtcOrderState : IComparable<XtcOrderState>
 {
  #region Private Fields

  private string _OrderID;
  private string _State;
  private DateTime _Date;
  private string _Comments;
  private string _TrackingNr;

  #endregion
  
  #region Public Properties

  public string OrderID
  {
    get
    {
      return _OrderID;
    }
    set
    {
      _OrderID = value;
    }
  }
  public string State
  {
    get
    {
      return _State;
    }
    set
    {
      _State = value;
    }
  }
  public DateTime Date
  {
    get
    {
      return _Date;
    }
    set
    {
      _Date = value;
    }
  }
  public string Comments
  {
    get
    {
      return _Comments;
    }
    set
    {
      _Comments = value;
    }
  }
  public string TrackingNr
  {
    get
    {
      return _TrackingNr;
    }
    set
    {
      _TrackingNr = value;
    }
  }

  #endregion

  #region Public Methods

  public int CompareTo(XtcOrderState other)
  {
   // Compares by Date only, so List.Sort puts the earliest state first. States with equal dates
   // compare as 0, and a null other throws a NullReferenceException.
   return Date.CompareTo(other.Date);
  }

  #endregion
 }
 
 #region XtcOrderStateCollection


 [XmlRoot("OrderStates")]
 public class XtcOrderStateCollection : SerializeableObject
 {
  #region Property Fields

  private List<XtcOrderState> _States;

  #endregion

  #region Constructor

  public XtcOrderStateCollection()
  {
   // The list is created up front so Add works without setting States first; the States setter can
   // still replace it, including with null.
   _States = new List<XtcOrderState>();
  }

  #endregion

  #region Properties

  [XmlElement("OrderState")]
  public List<XtcOrderState> States
  {
   get { return _States; }
   set { _States = value; }
  }

  #endregion

  #region Public Methods
  
  public string GetXml(Encoding x_Encoding)
  {
    return string.Empty;
  }
  public void Add(XtcOrderState x_OrderState)
  {
    _States.Add(x_OrderState);

  }

  #endregion

 }
 #endregion XtcOrderStateCollection

}
