using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DB;
using System.Windows.Forms;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Holds no members; the type exists only as a name in this namespace.
    /// </summary>
    class NewsletterHelper
    {
    }
}
