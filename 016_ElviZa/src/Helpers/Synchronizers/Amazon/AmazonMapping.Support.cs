// The namespace of the Amazon data classes that AmazonMapping and the Amazon upload commands name in
// their using lines; its type in 021 (AmazonProductContainer, on 019's feed Product) is in 021's build,
// and nothing in these files uses a type of it.
namespace ElviZa.BLL.Data.DataClasses.Amazon { }
