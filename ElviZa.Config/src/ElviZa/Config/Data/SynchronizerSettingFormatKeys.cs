using System;


namespace ElviZa.Config.Data
{
	/// <summary>
	/// Key-Strings f端r die Formate der Schnittstellen
	/// </summary>
	public class SynchronizerSettingFormatKeys
	{
		/// <summary>
		/// XT-Commerce
		/// </summary>
		public static string Xtc = "12876f93-4fbb-4b53-8e6c-d57e92619625";
		/// <summary>
		/// Veyton
		/// </summary>
		public static string Veyton = "aaa34925-a498-4d57-82b9-052ba0945bf8";
		/// <summary>
		/// OsCommerce
		/// </summary>
		public static string Osc = "7beb4d10-ddbc-4e11-9996-fd267addd6b9";
		/// <summary>
		/// Amazon Market Place Webservices
		/// </summary>
		public static string AmazonMws = "c171f5d6-5d73-4e26-96c5-9a67f4a325f1";
		/// <summary>
		/// Download von Paketmarken bei Meinpaket.de
		/// </summary>
		public static string DhlMeinPaket = "4dd91878-515e-4e5a-86a6-d94df12832c5";
		/// <summary>
		/// Yatego Marktplatz
		/// </summary>
		public static string Yatego = "648a5db9-8fb1-4ce4-a791-0aff14d126f2";
		/// <summary>
		/// ShopToDate
		/// </summary>
		public static string ShopToDate = "48922f45-3338-4174-b362-216b37e1c0a1";
		/// <summary>
		/// 1&1 Shopbaukasten
		/// </summary>
		public static string EinsUndEinsShop = "8dd9c6e5-1348-4e15-9429-9dafb10908d4";
		/// <summary>
		/// NEUTRONFORGE/ Tradoria-Shoppingcart-API
		/// </summary>
		public static string TradoriaShoppingApi = "1b6e50b3-5b83-4354-94f5-527afa9b3c50";
		/// <summary>
		/// Hitmeister Marktplatz
		/// </summary>
		public static string Hitmeister = "1b0cb319-20ab-4dd2-9914-4b1a75b4670e";
		/// <summary>
		/// Hitmeister REST Schnittstelle
		/// </summary>
		public static string HitmeisterRest = "3a2a61ce-2c14-43e3-8abd-3e20620e88f0";
		/// <summary>
		/// Hood.de Marktplatz
		/// </summary>
		public static string Hood = "8825bb1b-160c-4ef7-decb-ad14ce36b39c";
		/// <summary>
		/// Magento_classic
		/// </summary>
		public static string Magento = "0e61937a-8193-4b2e-9e32-7504eb19fd03";
		/// <summary>
		/// Magento ab Version 1.5 mit neuer API
		/// </summary>
		public static string MagentoAb1_5 = "44d4afa3-c9b8-450b-8891-93713bba4fef";
		/// <summary>
		/// Magento ab Version 1.7 mit neuer API
		/// </summary>
		public static string MagenotAb1_7 = "2ecff277-76bb-4e4a-9e44-45471de4ec78";
		/// <summary>
		/// Magento ab Version 1.9 mit neuer API
		/// </summary>
		public static string MagentoAb1_9 = "2e3edf4f-40c9-400e-99b6-26c13028faf4";
		/// <summary>
		/// Magento REST
		/// </summary>
		public static string MagentoRest = "01c2b4fa-a2d4-4319-886b-c4b5c5104081";
		/// <summary>
		/// Auvito-Marktplatz
		/// </summary>
		public static string Auvito = "e494bfde-d824-4ca5-8f52-538e1ced62f7";
		/// <summary>
		/// Auxion-Marktplatz
		/// </summary>
		public static string Auxion = "7b5f3910-6766-42e6-929a-a6b745ec4a40";
		/// <summary>
		/// Amazon-Marktplatz (Angebotsdatei 端ber tempor辰re SFTP)
		/// </summary>
		public static string Amazon = "bd876225-763b-4f21-8e09-8cdfa1f0f209";
		/// <summary>
		/// Tradoria (Angebotsdatei 端ber tempor辰re SFTP)
		/// </summary>
		[Obsolete("Key für die alte, entfernte Tradoria-Schnittstelle -> TradoriaShoppingApi verwenden")]
		public static string Tradoria = "3f584ad7-3cd2-4c99-a98e-c58abf2ae5a4";
		/// <summary>
		/// Powergap_Onlineshop
		/// </summary>
		public static string PowerGap = "6f357b30-cd49-4802-b530-534b37923294";
		/// <summary>
		/// Benutzerdefiniertes Format
		/// </summary>
		public static string Custom = "4c5525f4-c935-475b-ae37-22d47145f3ec";
        /// <summary>
        /// Oxid-Schnittstelle
        /// </summary>
        public static string Oxid = "2f4e5216-f235-4861-a7fb-602f1b81a8d4";
        /// <summary>
        /// PrestaShop-Schnittstelle
        /// </summary>
        public static string Presta = "6BDE0BFB-F68C-465D-8903-31CD622EE98F";
        /// <summary>
        /// Shopware-Schnittstelle
        /// </summary>
        public static string Shopware = "1f66329f-abec-4ec5-8e25-5340a362970e";
        /// <summary>
        /// Auction-NG Marktplatz
        /// </summary>
        public static string AuktionNg = "6B014BCB-007E-4BD9-8295-357D4F683C62";
        /// <summary>
        /// Shopgate-Schnittstelle
        /// </summary>
        public static string Shopgate = "e144d721-e50a-4dcd-8e68-1a25d9e4c481";
        /// <summary>
        /// Ricardo-Schnittstelle
        /// </summary>
        public static string Ricardo = "98042fc9-c7b4-4840-bdfd-b01368ced01f";
        /// <summary>
        /// GambioREST
        /// </summary>
        public static string GambioREST = "2eb5a3d4-c48f-466d-85da-2cdc69655619";
        /// <summary>
        /// WooCommerce
        /// </summary>
        public static string WooCommerce = "9f7e04c1-8312-4bdc-a79a-523c1f694a81";
        /// <summary>
        /// EPages
        /// </summary>
        public static string EPages = "e045ce68-10b9-422c-ff08-9abe7ebfc48b";
        /// <summary>
        /// Virtuemart
        /// </summary>
        public static string Virtuemart = "B030FF45-1B76-40F9-B9FB-9244EBABD5FE";
		/// <summary>
		/// Shopware6 / REST
		/// </summary>
		public static string Shopware6 = "D9C6440F-51A8-4DEB-B7E6-777C5732E1B0";
        /// <summary>
        /// OTTO Marktplatz
        /// </summary>
        public static string Otto = "57af739f-fb8a-4f9a-9a16-787b2d50265d";
	}
}
