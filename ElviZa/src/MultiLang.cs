/*
 * Four public static strings, shared across the process and writable by any code.
 */
namespace ElviZa
{
    public class MultiLang
    {
        public static string _565 = "";
        public static string _591 = "";
        public static string _813 = "";
        public static string _816 = "";

        public MultiLang()
        {
        }
    }
}
