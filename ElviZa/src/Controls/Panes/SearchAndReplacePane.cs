/*
 * Provides a search-and-replace panel. GetSearchAndReplaceOptions turns the search box,
 * replacement box, regex and wildcard check boxes and the ticked fields into a
 * SearchAndReplaceOptions object. The SearchAndReplaceText overloads apply those options to an
 * item's string fields line by line, count the changed lines and can write the results into a
 * second item. SearchField pairs a field key with the caption shown in the checked list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ElviZa.Controls.Panes
{
  public class SearchAndReplacePane : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearch;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckedListBox clbSearchInFields;
    private System.Windows.Forms.Label label3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
    private System.Windows.Forms.Label label2;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseRegularExpressions;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseWildcards;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateAuctionStudioFooterInItemDescr;

    public SearchAndReplacePane()
    {
      InitializeComponent();

      Init();
    }

    #region Methods (7)

    // Public Methods (3) 

    private void Init()
    {
      // Order matters, because Init ticks entries 0 and 2 by index; the middle entry's empty key
      // is skipped by SearchAndReplaceText.
      clbSearchInFields.Items.Add(new SearchField("TextDescr_Bef", "Text"));
      clbSearchInFields.Items.Add(new SearchField("", "Text after the description"));
      clbSearchInFields.Items.Add(new SearchField("TextDescr_Aft", "Text after the description"));

      clbSearchInFields.SetItemChecked(0, true);
      clbSearchInFields.SetItemChecked(2, true);
    }

    public int SearchAndReplaceText(ElviZa.DAL.EntityClasses.ItemsEntity x_Item,
                                    SearchAndReplaceOptions x_Options)
    {
      // Passes no target item, so the call only counts the lines that would change.
      return SearchAndReplaceText(x_Item, null, x_Options);
    }

    /// <summary>
    /// Sums changed-line counts over the option's field keys. Empty keys, a null source item and
    /// non-string values are skipped. A given target item gets the field value written back even
    /// when it did not change.
    /// </summary>
    public int SearchAndReplaceText(ElviZa.DAL.EntityClasses.ItemsEntity x_ItemOrg,
                                    ElviZa.DAL.EntityClasses.ItemsEntity x_ItemReplaced,
                                    SearchAndReplaceOptions x_Options)
    {
      int l_ItemReplacedCount = 0;

      foreach (string l_FieldKey in x_Options.SearchInFields)
      {
        if (l_FieldKey.Length == 0)
          continue;
          
        object l_FieldValueObj = (x_ItemOrg == null) ? null : x_ItemOrg.Fields[l_FieldKey].CurrentValue;

        if (l_FieldValueObj is string)
        {
          string l_FieldValue = (string)l_FieldValueObj;

          int l_FieldReplacedCount;
          l_FieldValue = SearchAndReplaceText(l_FieldValue, x_Options, out l_FieldReplacedCount);
          l_ItemReplacedCount += l_FieldReplacedCount;
          if (x_ItemReplaced != null)
            x_ItemReplaced.SetNewFieldValue(l_FieldKey, l_FieldValue);
        }
      }

      return l_ItemReplacedCount;
    }

    /// <summary>
    /// Splits on LF, strips a trailing CR from each line and counts each line that changes, e.g.
    /// "ab\r\ncb" with pattern "b" and replacement "x" gives "ax\r\ncx" and count 2. Lines are
    /// rejoined with CRLF and the final CRLF is dropped. When nothing changed, the input, or null,
    /// is returned as it was, so bare-LF text keeps its line endings.
    /// </summary>
    public string SearchAndReplaceText(string x_Text, SearchAndReplaceOptions x_Options, out int x_ItemReplacedCount)
    {
      x_ItemReplacedCount = 0;

      if (x_Text != null)
      {
        string l_NewText = "";
        foreach (string l_Line in x_Text.Split('\n'))
        {
          string l_LineStrippedBack = l_Line.TrimEnd('\r');
          // On the plain path an empty Pattern keeps the line, as String.Replace throws
          // ArgumentException for an empty search string.
          string l_NewLineStrippedBack = (x_Options.UseRegEx)
                                  ? (RegExReplaceOrKeep(l_LineStrippedBack,
                                                                  x_Options.RegExPattern,
                                                                  x_Options.ReplaceWithText))
                                  : (x_Options.Pattern.Length == 0)
                                  ? l_LineStrippedBack
                                  : l_LineStrippedBack.Replace(x_Options.Pattern,
                                                               x_Options.ReplaceWithText);
          l_NewText += l_NewLineStrippedBack + "\r\n";
          
          // A line counts once, however many matches it contained.
          if (l_LineStrippedBack != l_NewLineStrippedBack)
          {
            x_ItemReplacedCount++;
          }
        }

        // no modified-state if there is no modification indeed
        if (x_ItemReplacedCount > 0)
          x_Text = l_NewText.Substring(0, l_NewText.Length - 2);
      }

      return x_Text;
    }

    public SearchAndReplaceOptions GetSearchAndReplaceOptions()
    {
      SearchAndReplaceOptions l_Options = new SearchAndReplaceOptions();

      l_Options.UseRegEx = chkUseRegularExpressions.Checked;
      // Both patterns come from the same search box; an empty box leaves both empty, and on the
      // regex path an empty pattern matches everywhere.
      l_Options.RegExPattern = (txtSearch.Text.Length > 0) ? (GetRegExPattern()) : "";

      l_Options.Pattern = (txtSearch.Text.Length > 0) ? (txtSearch.Text) : "";
      l_Options.ReplaceWithText = ultraTextEditor1.Text;

      l_Options.UseWildcards = chkUseWildcards.Checked;
      l_Options.UpdateAuctionStudioFooter = chkUpdateAuctionStudioFooterInItemDescr.Checked;

      // Collects only the keys of ticked fields, in list order.
      foreach (SearchField l_Field in clbSearchInFields.CheckedItems)
        l_Options.SearchInFields.Add(l_Field.Key);

      return l_Options;
    }

    // Private Methods (1) 

    private static string RegExReplaceOrKeep(string x_Line, string x_Pattern, string x_Replacement)
    {
      try
      {
        return System.Text.RegularExpressions.Regex.Replace(x_Line, x_Pattern, x_Replacement);
      }
      catch (ArgumentException)
      {
        return x_Line;
      }
    }

    private string GetRegExPattern()
    {
      // Wildcard mode escapes the text, turns the escaped * and ? back into .* and ., and anchors
      // the result, so "a*b" becomes "^a.*b$" and must match a whole line.
      return (chkUseWildcards.Checked)
                                  ? ("^" + System.Text.RegularExpressions.Regex.Escape(txtSearch.Text).Replace(@"\*", ".*").Replace(@"\?", ".") + "$")
                                  : (txtSearch.Text);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.label1 = new System.Windows.Forms.Label();
      this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.label2 = new System.Windows.Forms.Label();
      this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.chkUseRegularExpressions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUseWildcards = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkUpdateAuctionStudioFooterInItemDescr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.label3 = new System.Windows.Forms.Label();
      this.clbSearchInFields = new System.Windows.Forms.CheckedListBox();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 6);
      this.label1.Name = "label1";
      this.label1.Text = "Search for:";
      // 
      // txtSearch
      // 
      this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtSearch.Location = new System.Drawing.Point(90, 3);
      this.txtSearch.Name = "txtSearch";
      this.txtSearch.Size = new System.Drawing.Size(250, 21);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(3, 33);
      this.label2.Name = "label2";
      this.label2.Text = "Replace with:";
      // 
      // ultraTextEditor1
      // 
      this.ultraTextEditor1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.ultraTextEditor1.Location = new System.Drawing.Point(90, 30);
      this.ultraTextEditor1.Name = "ultraTextEditor1";
      this.ultraTextEditor1.Size = new System.Drawing.Size(250, 21);
      // 
      // chkUseRegularExpressions
      // 
      this.chkUseRegularExpressions.Location = new System.Drawing.Point(90, 57);
      this.chkUseRegularExpressions.Name = "chkUseRegularExpressions";
      this.chkUseRegularExpressions.Size = new System.Drawing.Size(250, 20);
      this.chkUseRegularExpressions.Text = "Use regular expressions";
      // 
      // chkUseWildcards
      // 
      this.chkUseWildcards.Location = new System.Drawing.Point(90, 80);
      this.chkUseWildcards.Name = "chkUseWildcards";
      this.chkUseWildcards.Size = new System.Drawing.Size(250, 20);
      this.chkUseWildcards.Text = "Use wildcards (* and ?)";
      // 
      // chkUpdateAuctionStudioFooterInItemDescr
      // 
      this.chkUpdateAuctionStudioFooterInItemDescr.Location = new System.Drawing.Point(90, 103);
      this.chkUpdateAuctionStudioFooterInItemDescr.Name = "chkUpdateAuctionStudioFooterInItemDescr";
      this.chkUpdateAuctionStudioFooterInItemDescr.Size = new System.Drawing.Size(250, 20);
      this.chkUpdateAuctionStudioFooterInItemDescr.Text = "Update AuctionStudio footer in item description";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.txtSearch);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.ultraTextEditor1);
      this.panel1.Controls.Add(this.chkUseRegularExpressions);
      this.panel1.Controls.Add(this.chkUseWildcards);
      this.panel1.Controls.Add(this.chkUpdateAuctionStudioFooterInItemDescr);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Name = "panel1";
      // 
      // label3
      // 
      this.label3.Dock = System.Windows.Forms.DockStyle.Top;
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(200, 20);
      this.label3.Text = "Search in fields:";
      // 
      // clbSearchInFields
      // 
      this.clbSearchInFields.CheckOnClick = true;
      this.clbSearchInFields.Dock = System.Windows.Forms.DockStyle.Fill;
      this.clbSearchInFields.Name = "clbSearchInFields";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.clbSearchInFields);
      this.panel2.Controls.Add(this.label3);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.Name = "panel2";
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Panel1.Controls.Add(this.panel1);
      this.splitContainer1.Panel2.Controls.Add(this.panel2);
      this.splitContainer1.Size = new System.Drawing.Size(560, 140);
      this.splitContainer1.SplitterDistance = 350;
      // 
      // SearchAndReplacePane
      // 
      this.Controls.Add(this.splitContainer1);
      this.Name = "SearchAndReplacePane";
      this.Size = new System.Drawing.Size(560, 140);
      this.ResumeLayout(false);
    }

    #endregion Methods 

    #region Classes (2) 

    // SearchAndReplaceOptions
    public class SearchAndReplaceOptions
    {
      #region Fields (7) 

      private string _ReplaceWithText = "";
      private string _Pattern = "";
      private string _RegExPattern = "";

      /// <summary>
      /// Defaults have wildcards and regex switched on; GetSearchAndReplaceOptions overwrites every
      /// value from the controls.
      /// </summary>
      private bool _UseWildcards = true;
      private bool _UseRegEx = true;
      private bool _UpdateAuctionStudioFooter = true;

      /// <summary>
      /// Field keys to search; callers add to this list directly.
      /// </summary>
      private List<string> _SearchInFields = new List<string>();

      #endregion Fields 

      #region Properties (5) 

      // ReplaceWithText
      public string ReplaceWithText
      {
        get { return _ReplaceWithText; }
        set { _ReplaceWithText = value; }
      }

      // Pattern
      public string Pattern
      {
        get { return _Pattern; }
        set { _Pattern = value; }
      }

      // RegExPattern
      public string RegExPattern
      {
        get { return _RegExPattern; }
        set { _RegExPattern = value; }
      }

      // UseWildcards
      public bool UseWildcards
      {
        get { return _UseWildcards; }
        set { _UseWildcards = value; }
      }

      // UseRegEx
      public bool UseRegEx
      {
        get { return _UseRegEx; }
        set { _UseRegEx = value; }
      }

      // UpdateAuctionStudioFooter
      public bool UpdateAuctionStudioFooter
      {
        get { return _UpdateAuctionStudioFooter; }
        set { _UpdateAuctionStudioFooter = value; }
      }

      // SearchInFields
      public List<string> SearchInFields
      {
        get { return _SearchInFields; }
        set { _SearchInFields = value; }
      }

      #endregion Properties 

      #region Methods (2) 

      // Public Methods (2) 

      public bool HasValidSettings()
      {
        return true;
      }

      public bool HasValidReplaceSettings()
      {
        return true;
      }

      #endregion Methods 
    }

    // SearchField
    public class SearchField
    {
      #region Fields (2) 

      /// <summary>
      /// Key is used to index the item's Fields and passed to SetNewFieldValue; Caption is what the
      /// checked list shows through ToString.
      /// </summary>
      private string _Key = "";
      private string _Caption = "";

      #endregion Fields 

      #region Constructors (1) 

      // Konstruktor
      public SearchField(string x_Key, string x_Caption)
      {
        this._Key = x_Key;
        this._Caption = x_Caption;
      }

      #endregion Constructors 

      #region Properties (2) 

      // Caption
      public string Caption
      {
        get { return _Caption; }
        set { _Caption = value; }
      }

      // Key
      public string Key
      {
        get { return _Key; }
        set { _Key = value; }
      }

      #endregion Properties 

      #region Methods (1) 

      // Public Methods (1) 

      public override string ToString()
      {
        return _Caption;
      }

      #endregion Methods 
    }
    #endregion Classes 
  }
}
