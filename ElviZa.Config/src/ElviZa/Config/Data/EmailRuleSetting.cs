using System;
using System.Collections.Generic;
using Utils.Controls;
using System.Windows.Forms;
using System.Drawing;
using eBay.Service.Core.Soap;
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Config.Data {
  /// <summary>
  /// A single filter rule for incoming e-mails and marketplace messages. Its actions and conditions
  /// lists are null until assigned.
  /// </summary>
  public class EmailRuleSetting : ISettingListItem {

    private string key;
    /// <summary>
    /// Defaults to Guid.Empty unless it is set explicitly.
    /// </summary>
    private Guid uniqueID;
    private ConditionType condType;
    /// <summary>
    /// A public field that backs DisplayText. Writes to either one change the same value.
    /// </summary>
    public String _DisplayText;
    private List<EmailRuleAction> actions;
    private List<EmailRuleCondition> conditions;
    private bool applyToEmails;
    private bool applyToEbayMessages;
    private ActionType actType;
    private bool skipFollowingRules;

    // Define new enum for the Actions supported in this version's UI.
    // Options are: None, MoveToFolder, CopyToFolder, MarkAsRead, MarkAsNotRead,
    // MoveToDBUser, SetFlag, DeleteMail
    // This enum also marks what action to perform if the rule's conditions are met for a given message
    public enum ActionType {
      /// <summary>
      /// None is 0, the default of an unset field. The following members are numbered 1, 2 and so
      /// on in order, so inserting a member shifts the numeric values of the ones after it.
      /// </summary>
      None = 0,
      MoveToFolder,
      CopyToFolder,
      MarkAsRead,
      MarkAsNotRead,
      MoveToDBUser,
      SetFlag,
      DeleteMail
    };
    // Define new enum for the types supported in this version's UI.
    // Options are: None, All, Min1
    // This enum also marks whether a drop-down value is for any of the selected conditions, 
    // or all of the selected conditions have to be met
    public enum ConditionType {
      /// <summary>
      /// All requires every active condition to match, and Min1 requires at least one. None is what
      /// an unset CondType holds.
      /// </summary>
      None = 0,
      All,
      Min1
    };
    // Define new enum for the Conditions supported in this version's UI.
    // Options are: None, Subject, Content, SenderEmail, Recipient, Size, Date, Age
    // This enum also marks what part of the incoming message will serve as the condition
    public enum ConditionSource {
      /// <summary>
      /// Members are numbered 1 to 7 after None, in declaration order.
      /// </summary>
      None = 0,
      Subject,
      Content,
      SenderEmail,
      Recipient,
      Size,
      Date,
      Age
    };
    // Define data types supported in the different conditions.
    // Options are: None, Age, Date, Size, Text
    public enum ConditionDataType {
      /// <summary>
      /// Age, Date and Size share names with ConditionSource members but belong to a separate enum,
      /// so their numeric values differ.
      /// </summary>
      None = 0,
      Age,
      Date,
      Size,
      Text
    };
    // Define new enum for the FilterMethods supported in this version's UI.
    // Options are: None, Equals, NotEqual, BeginsWith, EndsWith, Contains, 
    //              DoesNotContain, OlderThan, NewerThan, BiggerThan, SmallerThan
    // This enum also marks the type of comparison to be done when searching for a matching
    // message item
    public enum FilterMethod {
      /// <summary>
      /// OlderThan and NewerThan apply to dates or ages, and BiggerThan and SmallerThan apply to
      /// sizes. The remaining methods compare text.
      /// </summary>
      None = 0,
      Equals,
      NotEqual,
      BeginsWith,
      EndsWith,
      Contains,
      DoesNotContain,
      OlderThan,
      NewerThan,
      BiggerThan,
      SmallerThan
    };    

    public EmailRuleSetting() {      
    }

    public void Copy( EmailRuleSetting x_Setting ) {
    }

    #region EmailRuleCondition
    // EmailRuleCondition class. 
    // Defines a singular condition for an email filtering rule, of which there can be more than one
    public class EmailRuleCondition {
      /// <summary>
      /// Fields default to false, None and null until they are set.
      /// </summary>
      private bool active;
      private ConditionSource source;
      private FilterMethod method;
      private String compareWith;
      private String remove;

      public EmailRuleCondition() {
      }           

      public bool Active {
        get{ return this.active; }
        set { this.active = value; }
      }

      /// <summary>
      /// The property is named Base but stores the source field, so serialized data uses the name
      /// Base.
      /// </summary>
      public ConditionSource Base {
        get{ return this.source; }
        set { this.source = value; }
      }

      public FilterMethod Method {
        get{ return this.method; }
        set { this.method = value; }
      }

      public String CompareWith {
        get{ return this.compareWith; }
        set { this.compareWith = value; }
      }

      public String Remove {
        get{ return this.remove; }
        set { this.remove = value; }
      }
    }
    #endregion EmailRuleCondition

    #region EmailRuleAction
    // EmailRuleAction class. 
    // Defines a singular action to perform on a message matching a rule's conditions.
    public class EmailRuleAction {
      private bool active;
      private ActionType type;
      /// <summary>
      /// FlagData, DbUserData, FolderPath and FolderId each apply to the action type they are named
      /// after. Fields that do not apply to the chosen type keep their defaults.
      /// </summary>
      private int flagData;
      private int dbUserData;
      private String folderPath;
      private int folderId;
      private String addition;
      private String remove;

      public EmailRuleAction() {
      }

      public bool Active {
        get{ return this.active; }
        set { this.active = value; }
      }

      public ActionType ActionType {
        get{ return this.type; }
        set {  this.type = value; }
      }

      public int FlagData {
        get{ return this.flagData; }
        set { this.flagData = value; }
      }

      public int DbUserData {
        get{ return this.dbUserData; }
        set { this.dbUserData = value; }
      }

      public String FolderPath {
        get{ return this.folderPath; }
        set { this.folderPath = value; }
      }

      public int FolderId {
        get{ return this.folderId; }
        set { this.folderId = value; }
      }

      public String Addition {
        get{ return this.addition; }
        set { this.addition = value; }
      }

      public String Remove {
        get{ return this.remove; }
        set { this.remove = value; }
      }
    }
    #endregion EmailRuleAction

    public String Key {
      get{ return this.key; }
      set { this.key = value; }
    }

    public Guid UniqueID {
      get{ return this.uniqueID; }
      set { this.uniqueID = value; }
    }

    public ConditionType CondType {
      get{ return this.condType; }
      set { this.condType = value; }
    }

    public String DisplayText {
      get{ return this._DisplayText; }
      set { this._DisplayText = value; }
    }

    /// <summary>
    /// May be null. Callers must assign a list before adding actions.
    /// </summary>
    public List<EmailRuleAction> Actions {
      get{ return this.actions; }
      set { this.actions = value; }
    }

    public List<EmailRuleCondition> Conditions {
      get{ return this.conditions; }
      set { this.conditions = value; }
    }

    public bool ApplyToEmails {
      get{ return this.applyToEmails; }
      set { this.applyToEmails = value; }
    }

    public bool ApplyToEbayMessages {
      get{ return this.applyToEbayMessages; }
      set { this.applyToEbayMessages = value; }
    }

    /// <summary>
    /// This is separate from each action's own ActionType, and the two are not kept in sync here.
    /// </summary>
    public ActionType ActType {
      get{ return this.actType; }
      set { this.actType = value; }
    }

    /// <summary>
    /// When true, later rules are not meant to run on a message that matches this rule.
    /// </summary>
    public bool SkipFollowingRules {
      get{ return this.skipFollowingRules; }
      set { this.skipFollowingRules = value; }
    }
  }
}
