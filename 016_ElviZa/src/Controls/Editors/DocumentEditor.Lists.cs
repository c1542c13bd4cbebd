// The document editor as the document lists (Forms/MDI/FMdiDocumentListBase) name it: their documentEditor1 field and
// its DocumentSaved handler. The editor's own file, DocumentEditor.cs, stays out of the build with its parts (written on
// another document model, see the csproj); when it comes in, this one goes.
using System;

namespace ElviZa.Controls.Editors
{
    public class DocumentEditor : ElviZa.Controls.Base.LockableUserControl
    {
        public class DocumentSavedEventArgs : EventArgs
        {
        }
    }
}
