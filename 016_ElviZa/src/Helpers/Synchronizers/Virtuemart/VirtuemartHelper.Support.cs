namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  /// <summary>
  /// The thread names VirtuemartHelper compares with. The program's main thread carries no name
  /// (StartUp names none), so the main thread's name is null.
  /// </summary>
  public static class Controller
  {
    public const string ThreadMain = null;
  }

  /// <summary>
  /// The image file name in the shop that VirtuemartHelper's product mapping info reads the shop's
  /// media by. Nothing in this tree configures one (the Virtuemart section of the configuration the
  /// command's siblings read stands nowhere), so there is none: null, and the mapping info reads no
  /// media. The command's own file (marked partial for this piece) is still out of the build.
  /// </summary>
  public partial class VirtuemartUploadModifiedItemsCommand
  {
    public static string GetImageFileNameInShop()
    {
      return null;
    }
  }
}
