/*
 * Declares a WinForms dialog, based on FBaseDialog, with an Infragistics UltraGrid in a panel and
 * a list of rows, each describing one rate of one order with its current rate beside its proper
 * rate. A row records which of the order's two rate types it concerns, the two currencies and the
 * date of the rate. Dispose releases the designer's component container before handing over to the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Data;
using ElviZa.Forms;
using eBay.Service.Core.Soap;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.CompilerServices;

namespace ElviZa.Forms.NonMDI.Admin
{
    public class FFixOrderCurrencyRates : FBaseDialog
    {
        #region Enums
        /// <summary>
        /// Picks which of an order's rates a row refers to; the explicit values 0 and 1 keep the
        /// numbers fixed even if the members are reordered.
        /// </summary>
        public enum OrderCurrencyType
        {
            Home = 0,
            VatDst = 1
        }
        #endregion

        #region Fields
        /// <summary>
        /// Holds WrongOrderCurrencyRatesRow items; since each row carries its own RateType, one
        /// order can appear once for Home and once for VatDst.
        /// </summary>
        private List<WrongOrderCurrencyRatesRow> _DataSource;
        /// <summary>
        /// Designer container whose parts Dispose releases; it stays null when nothing was added to
        /// it, which Dispose checks before using it.
        /// </summary>
        private IContainer components;
        private UltraGrid ug;
        private Panel panel1;
        #endregion

        #region Design properties
        /// <summary>
        /// Plain holder with get and set properties over private fields and no checks, so any mix
        /// of values can be stored; until assigned, the fields keep their defaults, for example
        /// RateType is Home because Home is 0 and RateDate is DateTime.MinValue.
        /// </summary>
        private class WrongOrderCurrencyRatesRow
        {
            private int _OrderDBID;
            private String _OrderNr;
            private OrderCurrencyType _RateType;
            /// <summary>
            /// Display text kept next to RateType; nothing in the row derives it from the enum, so
            /// both have to be set together to stay consistent.
            /// </summary>
            private String _RateTypeCaption;
            /// <summary>
            /// This and DestCurrency are typed with the eBay SDK's CurrencyCodeType enumeration.
            /// </summary>
            private CurrencyCodeType _OrderCurrency;
            private CurrencyCodeType _DestCurrency;
            private DateTime _RateDate;
            /// <summary>
            /// CurrentRate and ProperRate are decimals, so comparing them is exact, with no binary
            /// floating-point rounding.
            /// </summary>
            private decimal _CurrentRate;
            private decimal _ProperRate;
            #region Properties
            public Int32 OrderDBID
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._OrderDBID;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._OrderDBID = value;
            }

            public String OrderNr
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._OrderNr;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._OrderNr = value;
            }

            public OrderCurrencyType RateType
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._RateType;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._RateType = value;
            }

            public String RateTypeCaption
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._RateTypeCaption;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._RateTypeCaption = value;
            }

            public CurrencyCodeType OrderCurrency
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._OrderCurrency;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._OrderCurrency = value;
            }

            public CurrencyCodeType DestCurrency
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._DestCurrency;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._DestCurrency = value;
            }

            public DateTime RateDate
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._RateDate;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._RateDate = value;
            }

            public Decimal CurrentRate
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._CurrentRate;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._CurrentRate = value;
            }

            public Decimal ProperRate
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => this._ProperRate;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => this._ProperRate = value;
            }
            #endregion

            #region methods
            #region public methods
            [MethodImpl(MethodImplOptions.NoInlining)]
            public WrongOrderCurrencyRatesRow()
            {
            }
            #endregion
            #endregion
        }
        #endregion

        #region methods
        #region public methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowFormDialog(Form x_Owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FFixOrderCurrencyRates class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FFixOrderCurrencyRates()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init()
        {

        }
        #endregion
        #region event handlers
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(System.Object sender, EventArgs e)
        {

        }
        #endregion
        #region Windows Form Designer generated code
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose rather than from a finalizer, so
            // the components are released only then; base.Dispose runs in both cases.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
        #endregion
        #endregion

    }
}
