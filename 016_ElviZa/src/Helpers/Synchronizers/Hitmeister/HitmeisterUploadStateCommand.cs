namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
    using ElviZa.Helpers.Synchronizers.Commands;

    using Utils.DataTypes;
    using Utils.Sys;
    using Utils.Web;

    /// <summary>
    /// Upload order state to hitmeister.
    /// </summary>
    public class HitmeisterUploadStateCommand : UploadOrderStateCommand
    {
    }
}
