/*
 * Serializable drag-and-drop payload for item rows, typed with an AuctionFolders source folder and
 * an int list of selected ids, and built with a name forwarded to DragDropData.
 */
using System;
using System.Collections.Generic;
using ElviZa.Config;

namespace ElviZa.DataClasses.DragDrop
{
    [Serializable]
    class DragDropDataItemRows : DragDropData
    {
        private AuctionFolders _SourceFolder;
        private List<int> _SelectedIds;

        internal DragDropDataItemRows(string name) : base(name)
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
