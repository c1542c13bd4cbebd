/*
 * Holds one custom filter: a Utils.LLBLGenFilterList plus four boolean flags (ObeyCurrentFolder,
 * ObeyCurrentUser, IsCustomFolders, DisplayCountInCustomFolders) and a short SortOrder.
 */
namespace ElviZa.BLL.Data.DataClasses
{
    public class  CustomFilterData
    {
        public Utils.LLBLGenFilterList Filter { get; set; }
        public bool ObeyCurrentFolder { get; set; }
        public bool ObeyCurrentUser { get; set; }
        public bool IsCustomFolders { get; set; }
        public bool DisplayCountInCustomFolders { get; set; }
        public short SortOrder { get; set; }
        public CustomFilterData()
        {
            this.InitClass();
        }
        /// <summary>
        /// A new instance starts with no filter, all four flags true and SortOrder 0, and IsValid
        /// reports true whatever these hold.
        /// </summary>
        private void InitClass()
        {
            this.Filter =  null;
            this.ObeyCurrentFolder =  true;
            this.ObeyCurrentUser   =  true;
            this.IsCustomFolders   =  true;
            this.DisplayCountInCustomFolders = true;
            this.SortOrder         =  0;
        }
        public bool         IsValid { get { return true; } }
    }
}
