using System;
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Config.Data
{
	/// <summary>
	/// Data structure that represents the last viewing date of one element
	/// </summary>
	public class MostRecentlyViewedElement
	{
    /// <summary>
    /// Id and date default to 0 and DateTime.MinValue when created through the serialization
    /// constructor.
    /// </summary>
    private int id;
    private DateTime lastViewed;

    /// <summary>
    /// ID of the element
    /// </summary>
    public int ID
		{ 
			get
			{ 
				return this.id; 
			}
			set
			{ 
				this.id = value; 
			}
    }

    /// <summary>
    /// last viewing date
    /// </summary>
    public DateTime LastViewedDate
		{ 
			get
			{ 
				return this.lastViewed; 
			}
			set
			{ 
				this.lastViewed = value; 
			}
    }

    /// <summary>
    /// Default constructor. Lays here because of serialization
    /// </summary>
    public MostRecentlyViewedElement()
    {
    }

    /// <summary>
    /// Default constructor with initial values
    /// </summary>
    /// <param name="x_ID">ID of the element</param>
    /// <param name="x_LastViewedDate">Last viewing date</param>
    public MostRecentlyViewedElement( int x_ID, DateTime x_LastViewedDate )
    {
      // The values are stored as given. A zero id or a default date is not rejected.
      this.id = x_ID;
      this.lastViewed = x_LastViewedDate;
    }
	}
}
