using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Engines
{
	/// <summary>
	/// The session's e-mail rule engine (EbaySessionManager.EmailRuleEngine): applies the e-mail rules
	/// (Config's EmailRuleSetting, as EmailRuleList and its EmailRuleEditor define them) to a received mail.
	/// </summary>
	public class EmailRuleEngine
	{
		/// <summary>The setting (Config.Settings) holding the e-mail rules as XML (a serialized list of EmailRuleSetting).</summary>
		public const string RulesSettingKey = "EmailRules";

		private EbaySessionManager _EbaySessionMgr;

		public EmailRuleEngine(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}

		/// <summary>The rules stored in the settings, in their order (none: empty).</summary>
		public static List<EmailRuleSetting> LoadRules()
		{
			string l_Xml = Settings.Default.GetValue(RulesSettingKey) as string;
			if (string.IsNullOrEmpty(l_Xml))
				return new List<EmailRuleSetting>();
			using (StringReader l_Reader = new StringReader(l_Xml))
				return (List<EmailRuleSetting>)new XmlSerializer(typeof(List<EmailRuleSetting>)).Deserialize(l_Reader);
		}

		/// <summary>
		/// Applies the stored rules for e-mails to the stored inbox mail, one after the other: a rule whose conditions
		/// hold (all active ones, or at least one for Min1) carries out its active actions; a rule that skips the
		/// following rules ends the run once it applied, as does a deleted mail. Returns the number of rules applied.
		/// </summary>
		public int ApplyRules(MailInboxEntity x_Mail)
		{
			int l_Applied = 0;
			foreach (EmailRuleSetting l_Rule in LoadRules())
			{
				if (!l_Rule.ApplyToEmails || !Matches(l_Rule, x_Mail))
					continue;
				l_Applied++;
				bool l_Deleted = false;
				foreach (EmailRuleSetting.EmailRuleAction l_Action in (l_Rule.Actions ?? new List<EmailRuleSetting.EmailRuleAction>()).Where(a => a.Active))
				{
					l_Deleted = Apply(l_Action, x_Mail);
					if (l_Deleted)
						break;
				}
				if (!l_Deleted)
					using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
						l_Adapter.SaveEntity(x_Mail, true);
				if (l_Deleted || l_Rule.SkipFollowingRules)
					break;
			}
			return l_Applied;
		}

		/// <summary>Whether the rule's active conditions hold for the mail (a rule with none holds for no mail).</summary>
		private static bool Matches(EmailRuleSetting x_Rule, MailInboxEntity x_Mail)
		{
			List<EmailRuleSetting.EmailRuleCondition> l_Conditions = (x_Rule.Conditions ?? new List<EmailRuleSetting.EmailRuleCondition>()).Where(c => c.Active).ToList();
			if (l_Conditions.Count == 0)
				return false;
			if (x_Rule.CondType == EmailRuleSetting.ConditionType.Min1)
				return l_Conditions.Any(c => Holds(c, x_Mail));
			return l_Conditions.All(c => Holds(c, x_Mail));
		}

		/// <summary>
		/// Whether the condition holds: the text parts (subject, content, sender, recipient) compared with its text
		/// regardless of case, the size (MB) bigger or smaller than its number, the date sent older or newer than its
		/// date, the age (days since sent) older or newer than its number of days.
		/// </summary>
		private static bool Holds(EmailRuleSetting.EmailRuleCondition x_Condition, MailInboxEntity x_Mail)
		{
			string l_With = x_Condition.CompareWith ?? "";
			switch (x_Condition.Base)
			{
				case EmailRuleSetting.ConditionSource.Subject: return HoldsText(x_Condition.Method, x_Mail.Subject, l_With);
				case EmailRuleSetting.ConditionSource.Content: return HoldsText(x_Condition.Method, string.IsNullOrEmpty(x_Mail.Body) ? x_Mail.BodyHtml : x_Mail.Body, l_With);
				case EmailRuleSetting.ConditionSource.SenderEmail: return HoldsText(x_Condition.Method, x_Mail.FromAddress, l_With);
				case EmailRuleSetting.ConditionSource.Recipient: return HoldsText(x_Condition.Method, x_Mail.ToAddress, l_With);
				case EmailRuleSetting.ConditionSource.Size:
					decimal l_Size;
					if (!decimal.TryParse(l_With, NumberStyles.Number, CultureInfo.CurrentCulture, out l_Size))
						return false;
					return x_Condition.Method == EmailRuleSetting.FilterMethod.BiggerThan ? x_Mail.SizeInMb > l_Size
						: x_Condition.Method == EmailRuleSetting.FilterMethod.SmallerThan && x_Mail.SizeInMb < l_Size;
				case EmailRuleSetting.ConditionSource.Date:
					DateTime l_Date;
					if (!DateTime.TryParse(l_With, CultureInfo.CurrentCulture, DateTimeStyles.None, out l_Date))
						return false;
					return x_Condition.Method == EmailRuleSetting.FilterMethod.OlderThan ? x_Mail.DateSent < l_Date
						: x_Condition.Method == EmailRuleSetting.FilterMethod.NewerThan && x_Mail.DateSent > l_Date;
				case EmailRuleSetting.ConditionSource.Age:
					double l_Days;
					if (!double.TryParse(l_With, NumberStyles.Number, CultureInfo.CurrentCulture, out l_Days))
						return false;
					double l_Age = (DateTime.Now - x_Mail.DateSent).TotalDays;
					return x_Condition.Method == EmailRuleSetting.FilterMethod.OlderThan ? l_Age > l_Days
						: x_Condition.Method == EmailRuleSetting.FilterMethod.NewerThan && l_Age < l_Days;
				default:
					return false;
			}
		}

		private static bool HoldsText(EmailRuleSetting.FilterMethod x_Method, string x_Value, string x_With)
		{
			string l_Value = x_Value ?? "";
			switch (x_Method)
			{
				case EmailRuleSetting.FilterMethod.Equals: return string.Equals(l_Value, x_With, StringComparison.OrdinalIgnoreCase);
				case EmailRuleSetting.FilterMethod.NotEqual: return !string.Equals(l_Value, x_With, StringComparison.OrdinalIgnoreCase);
				case EmailRuleSetting.FilterMethod.BeginsWith: return l_Value.StartsWith(x_With, StringComparison.OrdinalIgnoreCase);
				case EmailRuleSetting.FilterMethod.EndsWith: return l_Value.EndsWith(x_With, StringComparison.OrdinalIgnoreCase);
				case EmailRuleSetting.FilterMethod.Contains: return l_Value.IndexOf(x_With, StringComparison.OrdinalIgnoreCase) >= 0;
				case EmailRuleSetting.FilterMethod.DoesNotContain: return l_Value.IndexOf(x_With, StringComparison.OrdinalIgnoreCase) < 0;
				default: return false;
			}
		}

		/// <summary>
		/// Carries out the action on the mail (the caller stores it): into the folder, a copy (with its attachments)
		/// into the folder, read or not read, to the DbUser, the flag; true when it deleted the mail.
		/// </summary>
		private bool Apply(EmailRuleSetting.EmailRuleAction x_Action, MailInboxEntity x_Mail)
		{
			switch (x_Action.ActionType)
			{
				case EmailRuleSetting.ActionType.MoveToFolder:
					x_Mail.FolderId = x_Action.FolderId;
					break;
				case EmailRuleSetting.ActionType.CopyToFolder:
					CopyToFolder(x_Mail, x_Action.FolderId);
					break;
				case EmailRuleSetting.ActionType.MarkAsRead:
					x_Mail.Read = true;
					break;
				case EmailRuleSetting.ActionType.MarkAsNotRead:
					x_Mail.Read = false;
					break;
				case EmailRuleSetting.ActionType.MoveToDBUser:
					x_Mail.DbUserID = x_Action.DbUserData;
					break;
				case EmailRuleSetting.ActionType.SetFlag:
					x_Mail.Flag = x_Action.FlagData;
					break;
				case EmailRuleSetting.ActionType.DeleteMail:
					new EmailMgr().DeleteInboxMails(new ArrayList { x_Mail.MID });
					return true;
			}
			return false;
		}

		private static void CopyToFolder(MailInboxEntity x_Mail, int x_FolderId)
		{
			MailInboxEntity l_Copy = new MailInboxEntity();
			for (int i = 0; i < x_Mail.Fields.Count; i++)
				if (x_Mail.Fields[i].CurrentValue != null)
					l_Copy.SetNewFieldValue(i, x_Mail.Fields[i].CurrentValue);
			l_Copy.MID = Guid.NewGuid();
			l_Copy.FolderId = x_FolderId;
			EntityCollection<MailAttachmentsEntity> l_Attachments = new EntityCollection<MailAttachmentsEntity>();
			using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
			{
				l_Adapter.FetchEntityCollection(l_Attachments, new RelationPredicateBucket(MailAttachmentsFields.MessageId == x_Mail.MID));
				l_Adapter.SaveEntity(l_Copy, true);
				foreach (MailAttachmentsEntity l_Attachment in l_Attachments)
					l_Adapter.SaveEntity(new MailAttachmentsEntity { MessageId = l_Copy.MID, Filename = l_Attachment.Filename, Filedata = l_Attachment.Filedata, Filesize = l_Attachment.Filesize });
			}
		}
	}
}
