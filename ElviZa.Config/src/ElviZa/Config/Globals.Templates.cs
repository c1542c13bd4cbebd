using System;
using System.Collections.Generic;
using System.IO;

namespace ElviZa.Config
{
    /// <summary>
    /// Folders the template engine (ElviZa VelocityWrapper) reads: the template folders whose macros
    /// every template may use, and the configuration folder shared by all users of this machine.
    /// </summary>
    public static class Globals
    {
        /// <summary>The template folders: the document template folder of this installation.</summary>
        public static List<TemplateFolderCategory> TemplateFolderCategoryList
        {
            get { return new List<TemplateFolderCategory> { new TemplateFolderCategory(Path.Combine(Files.ApplicationRootPath, Vars.PathDocTemplates)) }; }
        }

        /// <summary>The program's folder under the common application data (made when missing).</summary>
        public static string CommonApplicationConfigFolder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ElviZa");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }

    /// <summary>A template folder with its path on this system.</summary>
    public class TemplateFolderCategory
    {
        public TemplateFolderCategory(string x_LocationSystemPath)
        {
            LocationSystemPath = x_LocationSystemPath;
        }

        public string LocationSystemPath { get; }
    }
}
