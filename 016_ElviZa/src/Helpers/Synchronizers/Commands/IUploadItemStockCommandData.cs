using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// The stock part of the upload data of one stock item, as the stock upload commands of the
    /// synchronizers receive it; UploadItemCommandData carries it.
    /// </summary>
    public interface IUploadItemStockCommandData
    {
        IUploadItemStockCommandData Parent { get; }

        List<IUploadItemStockCommandData> VariationList { get; }

        UploadItemCommandData ItemData { get; }
    }
}
