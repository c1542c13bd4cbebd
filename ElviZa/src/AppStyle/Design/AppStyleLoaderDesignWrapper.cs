#if InAssemblyAppStyle
using ElviZa.AppStyle;
using System.Drawing;
#else
#endif

namespace ElviZa.AppStyle.Design
{
    public class AppStyleLoaderDesignWrapper
    {
        private static AppStyleLoaderDesignWrapper _Instance = new AppStyleLoaderDesignWrapper();

        public static AppStyleLoaderDesignWrapper Instance
        {
            get
            {
                return _Instance;
            }
        }

        public System.Drawing.Image GetImage(object x_ImageKey)
        {
            return AppStyleLoader.GetImage((ImageKeys)x_ImageKey);
        }
    }
}
