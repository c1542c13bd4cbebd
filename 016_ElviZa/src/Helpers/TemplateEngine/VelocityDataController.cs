using System;
using System.Data.SqlClient;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Properties;
using System.ComponentModel;
using ElviZa.Helpers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.OleDb;
using ElviZa.BLL.Misc.Helpers;

namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Event signature used to report entity count loading.
	/// </summary>
	public delegate void LoadEntityCountEventHandler(object x_Sender, EventArgs e);

	public partial class VelocityDataController : Component
	{
	}
}
