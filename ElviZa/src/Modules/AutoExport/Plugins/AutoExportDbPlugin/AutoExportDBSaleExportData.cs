/*
 * Holds the data of one sale line that is passed to the Vario plugins' InsertIntoTransactionTable.
 * It stores a position, title, reference code, quantity, price and VAT percent, plus an ID. It is
 * a plain property bag with no checks, so any value, including null strings or negative numbers,
 * is stored as given.
 */
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;
using System.Data.Common;
using System.Windows;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Utils;
using Utils.DB;
using ElviZa.Controls.Misc;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public class AutoExportDBSaleExportData
    {
        #region Fields
        int _ID;
        int _Pos;
        string _Title;
        string _RefCode;
        int _Quantity;
        /// <summary>
        /// Stored as a decimal, so prices keep exact cent values; for example, 19.99 stays 19.99.
        /// </summary>
        decimal _Price;
        /// <summary>
        /// Stored as an int, so only whole percentages fit; a value such as 7.5 cannot be held.
        /// </summary>
        int _VatPercent;
        #endregion

        #region Properties
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        public string RefCode
        {
            get { return _RefCode; }
            set { _RefCode = value; }
        }
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public int VatPercent {
            get { return _VatPercent; }
            set { _VatPercent = value; }
        }
        #endregion
    }
}
