// The document lists' print wrapper as the lists (Forms/MDI/FMdiDocumentListBase) name it: the list holds one per
// document type. The wrapper's own file, DocumentListLabelDataBindingWrapper.cs, stays out of the build with its base
// (an Access-era print model, see the csproj); the lists call none of its members, so this type has none. When that
// file comes in, this one goes.
namespace ElviZa.Helpers.ListLabelDataBindingWrapper
{
    public class DocumentListLabelDataBindingWrapper
    {
    }
}
