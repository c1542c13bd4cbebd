/*
 * Serializable base type for named drag-and-drop payloads; derived row payloads pass their name
 * through its constructor.
 */
using System;
using Utils.DataManipulation;

namespace ElviZa.DataClasses.DragDrop
{
    [Serializable]
    class DragDropData : SerializeableObject
    {
        private string _Name;
        internal DragDropData(string name)
        {
        }

        public string Name
        {
            get { return default(string); }
            set { }
        }
    }
}
