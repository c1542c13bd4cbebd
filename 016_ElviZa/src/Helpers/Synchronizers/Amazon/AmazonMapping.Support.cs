// The namespace of the Amazon data classes that AmazonMapping and the Amazon upload commands name in
// their using lines; its one type in 021 (AmazonProductContainer, on the MWS Product type) is out of
// 021's build, and nothing in these files uses a type of it yet.
namespace ElviZa.BLL.Data.DataClasses.Amazon { }
