/*
 * Holds one shop category read from a remote category reply: its ID, parent ID and display name,
 * plus two integer IDs that the mapping utility fills from the NameKeyString and
 * DescriptionKeyString elements.
 */
using System;


namespace ElviZa.Helpers.Synchronizers.Hood
{
    public class HoodCategory
    {
        private int m_ID;
        private int m_ParentID;
        private string m_Name;
        private int m_GroupDBID;
        private int m_ParentGroupDBID;

        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public int ParentID
        {
            get
            {
                return m_ParentID;
            }
            set
            {
                m_ParentID = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public int GroupDBID
        {
            get
            {
                return m_GroupDBID;
            }
            set
            {
                m_GroupDBID = value;
            }
        }


        public int ParentGroupDBID
        {
            get
            {
                return m_ParentGroupDBID;
            }
            set
            {
                m_ParentGroupDBID = value;
            }
        }

        public override string ToString()
        {
            // Name must not be null. Each literal &#x200B; sequence becomes a space. For example,
            // ID 5, ParentID 2 and Name Shoes give ShopCategoryID:5, two tabs, ParentCategoryID:2,
            // two tabs, then Title:Shoes.
            string name = this.Name.Replace("&#x200B;", " ");
            return "ShopCategoryID:" + this.ID.ToString() + "\t\t ParentCategoryID:"+ this.ParentID.ToString() + "\t\t Title:" + name;
        }
    }
}
