using Infragistics.Win.UltraWinGrid;

namespace Utils.IG
{
}
