using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using ElviZa.Properties;


namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Add more properties to VelocityOrderInfo for gridview use.
	/// </summary>
	public class OrderInfoPropertyWrapper
	{
		/// <summary>
		/// Holds the order info that later gridview properties read from.
		/// </summary>
		private OrderInfo OrderInfo { get; set; }

		public OrderInfoPropertyWrapper(OrderInfo orderInfo)
		{
			OrderInfo = orderInfo;
		}
	}
}
