/*
 * Print setting choices: how a page is fitted to the paper, the duplex mode, and the order in
 * which multi-page output lays out its pages.
 */
namespace ElviZa.Config.Data
{
    public enum PrintSettingsConvertPage
    {
        FitSize = 0,
        ActualSize = 1,
        ShrinkOversized = 2,
        MultiPage = 3,
        /// <summary>
        /// The whole page as it is (name the API's print options use).
        /// </summary>
        Whole = 4
    }

    public enum PrintSettingsDuplex
    {
        /// <summary>
        /// Each Description holds the member name through nameof, so it stays equal to the name if
        /// the member is renamed.
        /// </summary>
        [System.ComponentModel.Description(nameof(Default))]
        Default = 0,
        [System.ComponentModel.Description(nameof(Simplex))]
        Simplex = 1,
        [System.ComponentModel.Description(nameof(Vertical))]
        Vertical = 2,
        [System.ComponentModel.Description(nameof(Horizontal))]
        Horizontal = 3
    }

    public enum PrintSettingsMultiPageArrangement
    {
        Horizontal = 0,
        HorizontalReversed = 1,
        Vertical = 2,
        VerticalReversed = 3
    }
}
