namespace ElviZa.Config.Data
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Holds a list of navigation items.
	/// </summary>
	[Serializable]
	public class EbayNavigationContainer : Utils.DataManipulation.SerializeableObject
	{
		/// <summary>
		/// May be null until assigned; the parameterless constructor does not create the list.
		/// </summary>
		NavigationItems m_NavItems;
		public NavigationItems NavItems
		{
			get
			{
				return m_NavItems;
			}
			set
			{
				m_NavItems = value;
			}
		}

        /// <summary>
        /// Required for Serialization.
        /// </summary>
        public EbayNavigationContainer()
        {
        }

        /// <summary>
        /// A list of navigation items.
        /// </summary>
        [Serializable]
		public class NavigationItems : List<NavigationItem>
		{
        }

        /// <summary>
        /// A navigation item, which is either a link or a folder holding further items.
        /// </summary>
        [Serializable]
		public class NavigationItem : Utils.DataManipulation.SerializeableObject
		{

			string m_NavItemLabel;
			string m_LinkUrl;
			bool m_NavItemFolder;
			string m_NavItemKey;
			/// <summary>
			/// Not checked against existing keys here, so a parent that does not exist or a loop is
			/// not detected.
			/// </summary>
			string m_ParentKey;
			/// <summary>
			/// Part of each item, so one container can hold items for several users.
			/// </summary>
			int		m_DbUserId; 

			public string NavItemLabel
			{
				get
				{
					return m_NavItemLabel;
				}
				set
				{
					m_NavItemLabel = value;
				}
			}

			public string LinkUrl
			{
				get
				{
					return m_LinkUrl;
				}
				set
				{
					m_LinkUrl = value;
				}
			}

			public bool NavItemFolder
			{
				get
				{
					return m_NavItemFolder;
				}
				set
				{
					m_NavItemFolder = value;
				}
			}

			public string NavItemKey
			{
				get
				{
					return m_NavItemKey;
				}
				set
				{
					m_NavItemKey = value;
				}
			}

			public string ParentKey
			{
				get
				{
					return m_ParentKey;
				}
				set
				{
					m_ParentKey = value;
				}
			}

			public int DbUserId
			{
				get
				{
					return m_DbUserId;
				}
				set
				{
					m_DbUserId = value;
				}
			}

			/// <summary>
			/// Required for serialization
			/// </summary>
			public NavigationItem()
			{
			}
					
			/// <summary>
			/// This constructor does not store a MenuItemType!
			/// </summary>
			public NavigationItem(string x_Key, string x_Label, bool x_Folder, string x_Parent, string x_Link, int x_DbUserId)
			{
				m_NavItemKey = x_Key;
				m_NavItemLabel = x_Label;
				m_NavItemFolder = x_Folder;
				m_ParentKey = x_Parent;
				m_LinkUrl = x_Link;
				m_DbUserId = x_DbUserId;
			}

            /// <summary>
            /// Shows label and link only; for a folder the link is usually empty, giving "label
            /// =&gt; ".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} => {1}", m_NavItemLabel, m_LinkUrl);
            }
		}
	}
}
