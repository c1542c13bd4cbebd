/*
 * Holds a template file's directory, file name, display caption and system flag, either split from
 * one full path or given part by part. ToString shows the caption, or the file name while the
 * caption is empty.
 */
namespace ElviZa.Config.Data
{
    /// <summary>
    /// Summary description for TemplateFileInfo.
    /// </summary>
    [global::Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public class TemplateFileInfo
    {
        public string Path;
        public string File;
        public string Caption;
        public bool IsSystemTemplate;

        public TemplateFileInfo (string x_Filepath)
        {
            // The full path is split into its two parts: "C:\T\a.rpt" gives Path "C:\T" and File
            // "a.rpt".
            Path = System.IO.Path.GetDirectoryName (x_Filepath);
            File = System.IO.Path.GetFileName (x_Filepath);
            Caption = "";
            IsSystemTemplate = false;
        }
        public TemplateFileInfo(string x_sPath, string x_sFile, string x_sCaption, bool x_bIsSystemTemplate)
        {
            Path = x_sPath;
            File = x_sFile;
            Caption = x_sCaption;
            IsSystemTemplate = x_bIsSystemTemplate;
        }

        public override string ToString()
        {
            // Only an exactly empty caption falls back to File; a null caption passed to the
            // second constructor makes this return null.
            return (Caption == "" ? File : Caption);
        }
    }
}
