/*
 * Plain data holder for one Magento 1.9 category read from the shop's category tree. It holds the
 * IDs, name, tree position and level, an integer active flag, and the ElviZa group IDs the
 * category maps to. ToString gives the name, so lists show it. Magento_1_9_CategoryMappingUtil
 * fills ID, Name, ParentID and GroupDBID when it loads the tree.
 */
namespace ElviZa.Helpers.Synchronizers.Magento
{
    public class Magento_1_9_Category
    {
        #region members

        private int _ID;
        private int _ParentID;
        private string _Name;
        private int _Position;
        private int _Level;
        private int _Is_Active;
        /// <summary>
        /// Links the Magento category to an ElviZa category group; the mapping util looks this up
        /// from ID.
        /// </summary>
        private int _GroupDBID;
        private int _ParentGroupDBID;
        
        #endregion

        #region properties

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public int Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public int Is_Active
        {
            get { return _Is_Active; }
            set { _Is_Active = value; }
        }

        public int GroupDBID
        {
            get { return _GroupDBID; }
            set { _GroupDBID = value; }
        }

        public int ParentGroupDBID
        {
            get { return _ParentGroupDBID; }
            set { _ParentGroupDBID = value; }
        }

        #endregion 
        
        public override string ToString()
        {
            // Returns null for a category whose Name was never set.
            return Name;
        }
    }
}
