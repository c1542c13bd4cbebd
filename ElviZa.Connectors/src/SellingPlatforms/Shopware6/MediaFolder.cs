/*
 * Plain holder for a media folder's ID, name and parent folder ID. The properties only store and
 * return the values, with no validation or lookups.
 */
namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public class MediaFolder
    {
        #region Fields

        string _ID;
        string _Name;
        string _ParentID;

        #endregion Fields

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
    }
}
