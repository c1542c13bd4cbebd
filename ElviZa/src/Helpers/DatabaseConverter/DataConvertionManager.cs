namespace ElviZa.Helpers.DatabaseConverter
{
    /// <summary>
    /// Copies the content of an Access database into the Firebird database (FImportAccessDatabase holds one; its
    /// import body is empty, so nothing of the conversion is called yet).
    /// </summary>
    public class DataConvertionManager
    {
    }
}
