namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
    using ElviZa.DAL.FactoryClasses;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.Helpers.Synchronizers.Commands;

    using Utils;
    using Utils.DataTypes;
    using Utils.Sys;
    using Utils.Web;

    /// <summary>
    /// Upload modified stock to hitmeister.
    /// </summary>
    public class HitmeisterUploadModifiedStockCommand : UploadModifiedStockCommand
    {
    }
}
