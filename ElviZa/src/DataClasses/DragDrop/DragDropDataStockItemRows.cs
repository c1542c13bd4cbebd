/*
 * Serializable drag-and-drop payload for stock item rows, with the same members as
 * DragDropDataItemRows; as a separate type, a drop handler can tell the two payloads apart by
 * type.
 */
using System;
using System.Collections.Generic;
using ElviZa.Config;

namespace ElviZa.DataClasses.DragDrop
{
    [Serializable]
    class DragDropDataStockItemRows : DragDropData
    {
        private AuctionFolders _SourceFolder;
        private List<int> _SelectedIds;

        internal DragDropDataStockItemRows(string name) : base(name)
        {
        }

        public List<int> SelectedIds
        {
            get { return default(List<int>); }
            set { }
        }

        public AuctionFolders SourceFolder
        {
            get { return default(AuctionFolders); }
            set { }
        }
    }
}
