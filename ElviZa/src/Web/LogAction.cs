/*
 * Records one logged action on an item: identifiers, quantity, code, source, comment, UUID, site
 * and price. The fields are set by the nine-argument constructor or one by one.
 */
using System;
using System.Reflection;
using System.Web; 

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class LogAction : WebObject
	{
		/// <summary>
		/// Leaves strings null and numbers zero, for code that fills the fields itself.
		/// </summary>
		public LogAction() 
		{
		}

        /// <summary>
        /// Assigns every field except Date, which stays DateTime.MinValue until set elsewhere.
        /// Arguments are stored unchanged.
        /// </summary>
        public LogAction
            (string   x_sEbayItemId,  
            string   x_sEbayTransactinId,   
            int      x_Quantity,  
            LogActionCode   x_Code,    
            LogActionSource  x_Source,  
            string   x_sComment, 
            string x_UUID,
            decimal x_Price,
            int x_SiteId) 
		{
            this.EbayItemId = x_sEbayItemId;
            this.EbayTransactionId = x_sEbayTransactinId;
            this.Quantity = x_Quantity;
            this.Code = x_Code;
            this.Source = x_Source;
            this.Price = x_Price;
            this.SiteId = x_SiteId;
            this.Comment = x_sComment;
            this.UUID = x_UUID;
        }

        public string EbayItemId;
        public string EbayTransactionId;
        public int Quantity;
        public LogActionCode Code;
        public LogActionSource Source;
        public string Comment;
        public string UUID;
        public int SiteId;
        public decimal Price;
        public DateTime Date;
	}
}
