/*
 * Handler signature for Error.ErrorMsg, which receives each reported message and level.
 */
namespace Utils
{
    public delegate void ErrorMsgEventHandler(object sender, Error.ErrorMsgEventArgs e);
}
