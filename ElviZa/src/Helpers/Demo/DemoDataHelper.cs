/*
 * Fills the database with random demo orders and finance transactions using fixed name, city,
 * street and title arrays and one shared Random. Both generators date their records from the first
 * day of the month three months back, plus a random day offset. GenerateDemoOrders builds each
 * order step by step: address, status flags, optional cancellation or return, order type, items,
 * discount, shipping and payment type. It then saves each order through TransactionController on
 * one adapter. Some steps read values set by earlier ones, so their order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;

namespace ElviZa.Helpers.Demo
{
    class DemoDataHelper
    {
        /// <summary>
        /// Creates x_Count transactions with random type, date, source and target account type,
        /// comment and amount, and passes each to FinanceController.AddTransaktion on a shared
        /// adapter.
        /// </summary>
        public void GenerateDemoTransaktions(int x_Count)
        {
            using (AuctionStudioDataAccessAdapter adapter = new AuctionStudioDataAccessAdapter())
            {
                // Truncates to midnight on the first of the month three months back, so offsets
                // count from a month start.
                DateTime? date  = DateTime.Now.AddMonths(-3);
                if(date.Value != null )
                    date = new DateTime(date.Value.Year, date.Value.Month,1,0,0,0,0);

                // The account list must not be empty; otherwise GetRandom(0, -1) makes Random.Next
                // throw ArgumentOutOfRangeException.
                var accounts = AccountSearch.GetAccountsInfo();

                for (int i = 0; i < x_Count;i++)
                {                    
                    TransaktionModel trans = new TransaktionModel();

                    int days = 0;
                    // Random.Next excludes its upper bound, so this yields 0, 1 or 2. For example,
                    // 1 picks an offset of 30 to 59 days.
                    int datemonth = GetRandom(0, 3);
                    if (datemonth == 0)
                        days = GetRandom(0, 30);
                    if (datemonth == 1)
                        days = GetRandom(30,60);
                    if (datemonth == 2)
                        days = GetRandom(60,90);
                    if (datemonth == 3)
                        days = GetRandom(90,120);

                    // GetRandom(0, 3) gives 0 to 2, so only the first three TransactionType values
                    // are produced.
                    trans.Type = (TransactionType)GetRandom(0 , 3);
                    trans.Date = date.Value.AddDays(days);

                    trans.TransFrom = accounts[GetRandom(0, accounts.Length - 1)].Transaktionstyp;
                    trans.TransTo = accounts[GetRandom(0, accounts.Length - 1)].Transaktionstyp;
                    trans.Comment = GetRandom(_ItemTitles);
                    trans.TransValue = GetRandomPrice();

                    FinanceController.AddTransaktion(trans , adapter, false);
                }
            }
        }


        /// <summary>
        /// Returns the count from GenerateDemoOrders, which runs synchronously on the calling
        /// thread.
        /// </summary>
        public int GenerateDemoOrdersAsync(int x_Count)
        {
            using (AuctionStudioDataAccessAdapter adapter = new AuctionStudioDataAccessAdapter())
            {
                return GenerateDemoOrders(x_Count);
            }
        }

        /// <summary>
        /// Returns the number of orders saved. An exception from any step ends the loop and
        /// propagates, and no count is returned.
        /// </summary>
        public int GenerateDemoOrders(int x_Count)
        {
            int rc = 0;
            DateTime? date = DateTime.Now.AddMonths(-3);
            if (date.Value != null)
                date = new DateTime(date.Value.Year, date.Value.Month, 1, 0, 0, 0, 0);

            var stockCodes = StockCodesSearch.GetStockCodesbyModificationDate();
            var stockItems = StockItemSearch.GetStockItems().ToList();
            // Deleted stock items are dropped before picking. At least one must remain, or the
            // item pick at the bottom throws.
            stockItems = (from si in stockItems where si.Deleted == false select si).ToList();

            using (AuctionStudioDataAccessAdapter adapter = new AuctionStudioDataAccessAdapter())
            {
                for (int i = 0; i < x_Count; i++)
                {

                    int days = 0;
                    int datemonth = GetRandom(0, 3);
                    if (datemonth == 0)
                        days = GetRandom(0, 30);
                    if (datemonth == 1)
                        days = GetRandom(30,60);
                    if (datemonth == 2)
                        days = GetRandom(60,90);
                    if (datemonth == 3)
                        days = GetRandom(90,120);

                    var dateToday = date.Value.AddDays(days);                  

                    ApOrdersEntity order = AuctionStudioDataAccessAdapter.GetSingleton().CreateApOrder(adapter);

                    order.DocumentType = (short)ElviZa.Config.DocumentType.Order;

                    order.DisplayName = GetRandom(_Firstnames) + " " + GetRandom(_Lastnames);
                    FillRandomAddress(order.BillingAddress);
                    order.BillingAddress.Phone    = this.GetRandom(1000,100000000).ToString();
                    order.Email    = this.GetRandomEmail();
                    // Octets come from Next with an exclusive upper bound, so the first is 1 to
                    // 222 and the rest are 1 to 254.
                    order.IpAddress = $"{GetRandom(1, 223)}.{GetRandom(1, 255)}.{GetRandom(1, 255)}.{GetRandom(1, 255)}";
                    order.Language = "D";
                    
                    DateTime dtOrder = dateToday;
                    // OrderDate must be set before GetRandomStatusVariables, which reads it with
                    // GetValueOrDefault and would otherwise fall back to DateTime.MinValue.
                    order.OrderDate = dtOrder;
                    // PaidDate, Year, Month and Day are derived from the order date.
                    GetRandomStatusVariables(order);

                    // GetRandom(0, 9) yields 0 to 8, so roughly one order in nine is cancelled.
                    if (GetRandom(0, 9) == 3)
                    {
                        var reason = CancelReasonEntity.FetchList().ToList();
                        order.CancelReason = reason[GetRandom(0, reason.Count - 1)];
                        reason[order.CancelReason].ReasonType = "Cancellation";
                        order.CancelReasonDescription = "This is a withdrawal reason description";
                        order.IsCanceled = true;
                        order.DateCanceled = dtOrder;
                        order.CancelTransactionId = "ABC123456FFGRE" + GetRandom(10,1000);
                    }
                    // This runs after the cancellation block, so an order hit by both keeps the
                    // return description. About one in nineteen orders qualifies.
                    if (GetRandom(0,19) == 4)
                    {
                        var reason = CancelReasonEntity.FetchList().ToList();
                        order.CancelReason = reason[GetRandom(0, reason.Count - 1)];
                        reason[order.CancelReason].ReasonType = "Return";
                        order.CancelReasonDescription = "This is a return reason description";
                        order.IsCanceled = true;
                        order.DateCanceled = dtOrder;
                        order.CancelTransactionId = "ABC123456FFGRE" + GetRandom(10, 1000);
                    }

                    // The order type; a cancelled or returned order maps to Cancelled.
                    order.OrderType      = GetRandomOrderType(order);

                    // Made from the prefix, the current year and a running number, so the fourth
                    // order of a run gets the year followed by 10000003. Numbers restart with
                    // every call.
                    order.InvoiceNr = "DE" + DateTime.Now.Year + (10000000 + rc);
                    order.Updated = false;
                    order.Warning = false;
                    order.Checked = false;
                    order.AccountOrderId = GetRandom(1, 100);
                    order.ApOrdersItem = new EntityCollection<TransactionsEntity>();

                    // The bound is redrawn on each pass and is 1 or 2. The first item is always
                    // added, and a second one only when the next draw is 2.
                    for (var j = 1; j <= GetRandom(1,3); j++)
                    {
                        var item = new TransactionsEntity();
                        var si = stockItems[GetRandom(0, stockItems.Count-1)];
                        item.StockItem = si;
                        // The category is the text before the first semicolon in Descr. It is set
                        // only when that semicolon is past position 0.
                        var idx = item.StockItem.Descr.IndexOf(";");
                        item.Sku = item.StockItem.RefCode;
                        // Titles of 85 characters or more are cut to their first 85 characters.
                        item.ItemTitle = item.StockItem.Title.Length < 85 ? item.StockItem.Title : item.StockItem.Title.Substring(0, 85);
                        if(idx > 0)
                            item.ItemCategory = item.StockItem.Descr.Substring(0, idx);                        
                        item.CurrencyBasevalue = Globals.SelectedLocale.ISOCurrencySymbol;
                        item.QuantityPurchased = GetRandom(1,5);
                        item.NetPriceSum = this.GetRandomPrice();
                        item.Type = 1;
                        order.ApOrdersItem.Add(item);
                    }

                    var adjustment = new ApOrderAdjustmentEntity();
                    adjustment.Note = "Weinachtsrabatt";
                    adjustment.Quantity = 1;
                    // The discount is based on the items' NetPrice sum.
                    adjustment.Total = this.GetRandomAdjustmentAmount(order.ApOrdersItem.Sum(e => e.NetPrice));

                    order.ApOrderAdjustments = new ApOrderAdjustmentCollection();
                    order.ApOrderAdjustments.Add(adjustment);

                    order.ShippingCost = this.GetRandomShippingPrice();

                    // PaidShipping is left untouched for free shipping and otherwise normally
                    // mirrors ShippingCost.
                    if (order.ShippingCost > 0)
                    {
                        if(order.AppPaid && GetRandom(0,9) == 1) //Wir berechnen dem Kunden manchmal eine andere Versandkostenumme
                            order.PaidShipping = GetRandomShippingPrice();
                        else
                            order.PaidShipping = order.ShippingCost;
                    }

                    // This must follow the OrderType assignment because Offered orders get
                    // Not_Determined_Yet. It also replaces the value reset in
                    // GetRandomStatusVariables.
                    order.UsedPaymentType = this.GetRandomPaymentType(order.OrderType);

                    TransactionController.SaveEntity(order, adapter, false);             

                    // The counter rises only after SaveEntity returns, so it counts saved orders
                    // and feeds the next invoice number.
                    rc++;
                }
            }
            return rc;
        }

        /// <summary>
        /// Overwrites the address in place with a fixed salutation, random names, city and street,
        /// a house number of 1 to 999 and a postal code of 11111 to 99998. The country comes from
        /// the company address and a name lookup.
        /// </summary>
        public void FillRandomAddress(AddressEntity a)
        {
            a.Salutation = "Herr";
            a.Firstname  = GetRandom(_Firstnames);
            a.Name   = GetRandom(_Lastnames);
            a.CityName       = GetRandom(_Cities);
            a.Street1     = GetRandom(_Streets);
            a.HouseNr = GetRandom(1, 1000).ToString();
            a.PostalCode         = GetRandom(11111, 99999).ToString();
            a.CountryBasevalue = Globals.CompanyAddress.CountryBaseValue;
            a.CountryName     = CountryCodeEntity.GetCountryName("GERMANY");
        }


        /// <summary>
        /// Returns a value from x_min up to but excluding x_Max. Equal bounds return x_min, and
        /// x_Max below x_min throws. The lock serializes use of the shared Random, which is not
        /// thread-safe.
        /// </summary>
        private int GetRandom(int x_min, int x_Max)
        {
            lock (_Rnd)
            {
                return _Rnd.Next(x_min, x_Max);
            }
        }
        /// <summary>
        /// The index is drawn from 0 up to GetUpperBound(0), which is Length - 1, and the upper
        /// bound is excluded. The nested lock on the same object is re-entrant.
        /// </summary>
        private string GetRandom(string[] x_Values)
        {
            lock (_Rnd)
            {
                return x_Values[GetRandom(0, x_Values.GetUpperBound(0))];
            }
        }
        private int GetRandom(List<int> x_Values)
        {
            lock (_Rnd)
            {
                return x_Values[GetRandom(0, x_Values.Count - 1)];
            }
        }


        private static string[] _Firstnames = { "Michael", "Stefan", "Eberhard", "Hans-Peter", "Jessika", "Karin", "Sonja", "Roman", "Manuel", "Michelle"
            , "Marc", "Patric", "Boris", "Klara", "Adrienne", "Desmond", "Felicitas", "Norman", "Bertram", "Dagmar"};
        
        private static string[] _Lastnames = { "Meyer", "Fahrenhorst", "Groth", "Schiller", "Keller", "Scharf", "Brunner", "Gottlieb", "Karl", "Schulte"
            , "Gunkel", "Otto", "Meiners", "Hermann", "Malou", "Kleber",  "Thiel"};

        private static string[] _Cities = {"Berlin", "Hamburg", "München", "Köln", "Frankfurt Main", "Hertensrieth", "Bremen", "Dortmund", "Leipzig", "Dresden", "Stuttgart", "Hannover",
            "Düsseldorf", "Magdeburg", "Bonn", "Bielefeld", "Ulm", "Emden", "Aurich", "Leer", "Gadmer", "Carolinensiel"
        };

        private static string[] _Streets = {"Berliner Str", "Hamburger Str", "Kölner Str", "Bremer Landstraße", "Schwarzer Weg", "An der Gulf", "Beethoven Straße", "Hauptstr", "Weserburger Landstr", "Ollenburger Polder"
            , "Am Mühlenbusch", "Im Bunn", "Plaistweg", "Blomeyerstr", "Birkelnedder Weg", "Ampenhuir", "An der Hoflage", "Breddewarder Ch", "Hollener Deich"
        };

        private static string[] _ItemTitles = {"calida Unterhemd Herren, Viskose-Baumwoll-Shirt, weiß", "calida Unterhemd, Herren, Gmd-Fach Shirt, Gr. 44/46 (L), weiß"
            , "calida Tanktop, Damen, Nachthemd, weiß - Capri Top", "calida Damen OP-Hemd, Kurzarm, weiß",  "calida Damen Unterhemd, Venezianischer Träger,  Gr. 36-38, weiß"
            ,"calida Unterhemd Damen, Spaghetti-Träger, weiß", "Blanc Soleil Herren Unterhemd, Achselhemd, Kurzarm, Rundhals, Größe 4 / 52, weiß"
        };

        /// <summary>
        /// Static, so every instance draws from one generator, and every draw goes through the
        /// locked GetRandom(int, int).
        /// </summary>
        private static Random _Rnd = new Random();
                


        private string GetRandomEmail()
        {
            string[] emails = {"@web.de", "@gmail.com", "@mail.example", "@post.example", "@shop.example" };

            return _Firstnames[this.GetRandom(0,_Firstnames.Length-1)] + "." +  _Lastnames[this.GetRandom(0, _Lastnames.Length-1)] + emails[this.GetRandom(0, emails.Length-1)];
        }

        /// <summary>
        /// Cancelled or returned orders always map to Cancelled. Otherwise a draw of 0 to 199 gives
        /// Offered for 0 to 9, NotPaid for 10 to 19, Suceeded for 20 to 29, Recived for 30 to 40
        /// and Paid for the remaining 159 values.
        /// </summary>
        private OrderTypeCode GetRandomOrderType(ApOrdersEntity x_Order)
        {
            if (x_Order.IsCanceled)
                return OrderTypeCode.Cancelled;
            int value = GetRandom(0,200);
            if (value>=0 && value< 10)
                return OrderTypeCode.Offered;
            if (value >=10 && value < 20)
                return OrderTypeCode.NotPaid;
            if (value >=20 && value < 30 )
                return OrderTypeCode.Suceeded;
            if (value >= 30 && value <= 40)
                return OrderTypeCode.Recived;

            return OrderTypeCode.Paid;

        }


        /// <summary>
        /// Builds a candidate list that always starts with Paypal and ends with Prepayment. One
        /// draw of 0 to 199 adds more types: below 25 adds Invoice and Cash, below 10 adds Card,
        /// multiples of 4 add Prepayment and multiples of 17 add Amazon. For example, 0 adds all
        /// five.
        /// </summary>
        private PaymentType GetRandomPaymentType(OrderTypeCode x_OrderTypeCode)
        {
            if (x_OrderTypeCode == OrderTypeCode.Offered)
                return PaymentType.Not_Determined_Yet;

            List<PaymentType> paymentTypes = new List<PaymentType>();
            paymentTypes.Add(PaymentType.Paypal);
            int value = GetRandom(0, 200);
            if (value < 25)
                paymentTypes.Add(PaymentType.Invoice);
            if (value%4==0)
                paymentTypes.Add(PaymentType.Prepayment);
            if (value%17==0)
                paymentTypes.Add(PaymentType.Amazon);
            if (value < 25)
                paymentTypes.Add(PaymentType.Cash);
            if (value < 10)
                paymentTypes.Add(PaymentType.Card);
            paymentTypes.Add(PaymentType.Prepayment);

            return paymentTypes[GetRandom(0, paymentTypes.Count - 1)];
        }

        /// <summary>
        /// Returns a negative discount scaled to the subtotal: whole units from a band, plus cents
        /// from 0 to 99. A subtotal of 250 gives 10 to 19 units, for example -12.37.
        /// </summary>
        private decimal GetRandomAdjustmentAmount(decimal x_SubTotal)
        {
            if (x_SubTotal < 10)
                return -(GetRandom(0, 4) + ((decimal)GetRandom(0, 100) / 100));
            if (x_SubTotal < 100)
                return -(GetRandom(0, 10) + ((decimal)GetRandom(0, 100) / 100));
            if (x_SubTotal < 500)
                return -(GetRandom(10, 20) + ((decimal)GetRandom(0, 100) / 100));
            if (x_SubTotal < 1000)
                return -(GetRandom(20, 50) + ((decimal)GetRandom(0, 100) / 100));
            if (x_SubTotal < 4000)
                return -(GetRandom(50, 100) + ((decimal)GetRandom(0, 100) / 100));
            return -(GetRandom(100, 150) + ((decimal)GetRandom(0, 100) / 100));
        }

        /// <summary>
        /// Subtracts a random span from a fixed end point: days from 1 up to the length of the
        /// range, plus hours 0 to 23, minutes and seconds 0 to 58. The result never passes the end
        /// point.
        /// </summary>
        private DateTime GetRandomDateTime()
        {
            var d2 = new DateTime(1995, 1, 1);
            var d1 = new DateTime(2002, 12, 24, 12,0,0);
            var d = d1 - new TimeSpan( GetRandom(1, ((int)(d1 - d2).TotalDays)), GetRandom(0,24), GetRandom(0, 59), GetRandom(0, 59));
            return d;
        }

        /// <summary>
        /// Draws one of the fixed shipping prices, where 0 means free shipping.
        /// </summary>
        private decimal GetRandomShippingPrice()
        {
            var prices = new List<decimal>
            {
                0, 4.95m, 5.95m, 8.75m, 12.75m
            };
            return prices[GetRandom(0, prices.Count - 1)];
            
        } 

        /// <summary>
        /// Clears every status flag and the payment type, sets the payment-received date 5 to 19
        /// days after the order date, and copies that date's year, month and day onto the order.
        /// </summary>
        private void GetRandomStatusVariables(ApOrdersEntity x_Order)
        {
            x_Order.AppPaid = false;
            x_Order.AppOrderConfirmationSent = false;
            x_Order.PaymentInformationSent = false;
            x_Order.PaymentReminderSent = false;
            x_Order.DebtCollectionReminderSent = false;
            x_Order.TrustCompanyHandover = false;      
            x_Order.GoodsReceived = false;         
            x_Order.UsedPaymentType = PaymentType.Not_Determined_Yet;

            x_Order.AppPaymentReceived = GetRandomDate(x_Order.OrderDate.GetValueOrDefault());
            x_Order.Year = x_Order.OrderDate.GetValueOrDefault().Year;
            x_Order.Month = x_Order.OrderDate.GetValueOrDefault().Month;
            x_Order.Day = x_Order.OrderDate.GetValueOrDefault().Day;
        }


        /// <summary>
        /// Offsets today by 3 minus 1 to 119 days, which gives a date from 116 days ago up to 2
        /// days ahead.
        /// </summary>
        private DateTime GetRandomDate()
        {
            DateTime d = DateTime.Now.AddDays( 3 - GetRandom(1,120));
            return d;
        }

        /// <summary>
        /// Without a minimum, this falls back to the date around today. Otherwise it adds 5 to 19
        /// days to the minimum.
        /// </summary>
        private DateTime GetRandomDate(DateTime? x_DateMin)
        {
            if (x_DateMin == null)
                return GetRandomDate();
            DateTime d = x_DateMin.Value.AddDays(GetRandom(5, 20));
            return d;
        }


        /// <summary>
        /// Picks from a fixed list of whole-number prices. The int result widens implicitly to
        /// decimal.
        /// </summary>
        private decimal GetRandomPrice()
        {
            var prices = new List<int>
            {
                10, 30, 50, 60, 120, 135, 145, 155, 175, 200, 280, 350, 470, 550, 600, 700, 850, 955, 1085, 2200, 3840
            };

            return GetRandom(prices);
        }
    }
}
