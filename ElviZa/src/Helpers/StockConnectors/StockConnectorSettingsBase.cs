/*
 * Holds the schedule settings and run timestamps shared by every stock connector and stores them
 * as XML. GetSettingType picks the concrete settings class for a stock type, and both Create and
 * Deserialize rely on it, so each stock type always maps to the same class. Serialize uses the
 * object's runtime type, so subclass fields are written too.
 */
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Connectors;
using ElviZa.DAL.EntityClasses;
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Helpers.StockConnectors
{
	public class StockConnectorSettingsBase : SerializeableObject, IScheduleSettings
	{
		private string _UID;
		private bool _Active;
		private bool _Log;
		private ScheduleDayOfWeek _ScheduleDOW;
		private DateTime _ScheduleStartTime;
		private DateTime _ScheduleEndTime;
		private DateTime _LastAutoExecuteDate;
		private DateTime _LastImportAutoExecuteDate;
		private int _ScheduleIntervalInMinutes;

		public string UID
		{
			get { return _UID; }
			set { _UID = value; }
		}
		public bool Active
		{
			get { return _Active; }
			set { _Active = value; }
		}
		public bool Log
		{
			get { return _Log; }
			set { _Log = value; }
		}
		public ScheduleDayOfWeek ScheduleDOW
		{
			get { return _ScheduleDOW; }
			set { _ScheduleDOW = value; }
		}
		public DateTime ScheduleStartTime
		{
			get { return _ScheduleStartTime; }
			set { _ScheduleStartTime = value; }
		}
		public DateTime ScheduleEndTime
		{
			get { return _ScheduleEndTime; }
			set { _ScheduleEndTime = value; }
		}
		public DateTime LastAutoExecuteDate
		{
			get { return _LastAutoExecuteDate; }
			set { _LastAutoExecuteDate = value; }
		}
		public DateTime LastImportAutoExecuteDate
		{
			get { return _LastImportAutoExecuteDate; }
			set { _LastImportAutoExecuteDate = value; }
		}
		public int ScheduleIntervalInMinutes
		{
			get { return _ScheduleIntervalInMinutes; }
			set { _ScheduleIntervalInMinutes = value; }
		}
		public static StockConnectorSettingsBase Deserialize(string x_Data, StockType x_StockType)
		{
			Type t = GetSettingType(x_StockType);

			XmlDocument document = new XmlDocument();
			// Malformed XML throws here and is not caught.
			document.LoadXml(x_Data);
			// The as-cast gives null when the deserialized object is not a
			// StockConnectorSettingsBase.
			StockConnectorSettingsBase newObject = document.GetObject(t) as StockConnectorSettingsBase;

			return newObject;
		}
		public string Serialize()
		{
			// We need to omit the xml declaration to get the same storage format as in older LLBLGen versions
			XmlWriterSettings settings = new XmlWriterSettings()
			{
				OmitXmlDeclaration = true
			};

			StockConnectorSettingsBase settingsObject = this as StockConnectorSettingsBase;
			// Using the runtime type rather than the base type makes Foreign and AutoStore
			// settings serialize their own fields.
			Type t = settingsObject.GetType();

			XmlDocument document = new XmlDocument();
			document.Serialize(settingsObject, t);
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb, settings))
			{
				document.WriteTo(writer);
			}
			return sb.ToString();
		}
		public static StockConnectorSettingsBase Create(StockType x_StockType)
		{
			Type t = GetSettingType(x_StockType);
			// The chosen type needs a public parameterless constructor for
			// Activator.CreateInstance.
			return (StockConnectorSettingsBase)Activator.CreateInstance(t);
		}
		/// <summary>
		/// Stock types without settings of their own fall back to StockConnectorSettingsBase, so
		/// Create and Deserialize always get a type.
		/// </summary>
		private static Type GetSettingType(StockType x_StockType)
		{
			Type t = null;

			switch (x_StockType)
			{
				case StockType.Foreign:
					{
						t = typeof(ForeignStockConnectorSettings);
					}
					break;
				case StockType.AutoStore:
					{
						t = typeof(AutoStoreStockConnectorSettings);
					}
					break;
				// Local, FBA and any unlisted value share this branch on purpose.
				default:
					{
						t = typeof(StockConnectorSettingsBase);
					}
					break;
			}

			return t;
		}
	}
}
