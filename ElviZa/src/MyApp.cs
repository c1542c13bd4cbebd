/*
 * Instance always returns the one MyApp created at type initialisation, though the public
 * constructor still allows more.
 */
namespace ElviZa
{
    public class MyApp
    {
        private static MyApp _app = new MyApp();

        public MyApp()
        {
        }

        public static MyApp Instance
        {
            get
            {
                return _app;
            }
        }
    }
}
