using System.Collections.Generic;

namespace Utils.DataTypes
{
    /// <summary>
    /// Class to transport items with Microsoft drag and drop methods.
    /// </summary>
    public class DragDropContainer
	{
        string _Source;
        /// <summary>
        /// Stays null until set. The getter returns the stored list itself, so changes by the
        /// receiver also reach the sender's list.
        /// </summary>
        List<int> _IDs;

        /// <summary>
        /// Return or set the source of the items to tansport.
        /// </summary>
        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        /// <summary>
        /// Return or set the item IDs to transport.
        /// </summary>
		public List<int> IDs
		{
			get { return _IDs; }
            set { _IDs = value; }
		}
        
		public DragDropContainer()
		{
		}
	}
}
