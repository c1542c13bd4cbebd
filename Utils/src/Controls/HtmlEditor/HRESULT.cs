/*
 * Holds COM result codes as int constants only; zero and one signal success, and each negative
 * value signals failure.
 */
namespace Utils.Controls.HtmlEditor
{
    public struct HRESULT
    {
        public const int S_OK = 0;
        public const int S_FALSE = 1;
        public const int E_NOTIMPL = -2147467263;
        public const int E_INVALIDARG = -2147024809;
        public const int E_NOINTERFACE = -2147467262;
        public const int E_FAIL = -2147467259;
        public const int E_UNEXPECTED = -2147418113;
    }
}
