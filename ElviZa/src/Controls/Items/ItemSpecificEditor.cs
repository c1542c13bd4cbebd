/*
 * Edits the values of one named attribute, showing a combo box, a checked list with an add box, a
 * date editor or just the caption text, depending on the editor type. UpdateItemSpecifics stores
 * the key, caption, selected values and rules, resolves the editor type and date format, refills
 * the combo and list from the merged selected and suggested values, and resizes the control.
 * ItemSpecificValues then reads the result back from whichever control matches that type. Remove,
 * ChangingCaption and SelectionChanged report user actions to the host, and SetRelationShip makes
 * this editor enable or disable itself from another editor's SelectionChanged. Until
 * UpdateItemSpecifics runs, the editor type is Text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using eBay.Service.Core.Soap;

namespace ElviZa.Controls.Items
{
    /// <summary>
    /// Edits one listing attribute; the editor kind is picked from the selected values and
    /// validation rules each time UpdateItemSpecifics runs.
    /// </summary>
    public class ItemSpecificEditor : UserControl
    {
        /// <summary>
        /// Holds the key last set through the Key property, which also copies it into the control
        /// Name.
        /// </summary>
        String _Key;
        /// <summary>
        /// Caption text captured when the caption box enters edit mode; Validating compares the
        /// trimmed new text against it and restores it on cancel.
        /// </summary>
        String _CaptionBeforeEdit;
        RecommendationValidationRulesType _ValidationRules;
        /// <summary>
        /// Decides which controls UpdateGui_UpdateEditorsControls shows, what AutoResize measures
        /// and which control ItemSpecificValues reads from.
        /// </summary>
        ItemSpecificsValueEditorType _EditorType;
        /// <summary>
        /// Used both to parse the starting date and to format the date value read back; null unless
        /// the value format is one of the three date formats.
        /// </summary>
        string _DateTimeDefaultFormatString;
        
        /// <summary>
        /// Parent values that enable this editor when any of them is among the parent's current
        /// values.
        /// </summary>
        ValueRecommendationTypeCollection _RelationValues;
        /// <summary>
        /// Parent whose SelectionChanged this editor subscribes to; Dispose unsubscribes from it.
        /// </summary>
        ItemSpecificEditor _RelatedParentEditor;
        /// <summary>
        /// The same list object the caller passed, not a copy; it seeds the value controls and
        /// serves as a non-null guard when a child editor checks this one.
        /// </summary>
        List<string> _SelectedValues;

        EventHandler<RemoveEventArgs> RemoveEventHandlerDelegate;
        EventHandler<ChangingCaptionEventArgs> ChangingCaptionEventHandlerDelegate;
        EventHandler<EventArgs> SelectionChangedEventHandlerDelegate;

        public ItemSpecificEditor()
        {
            InitializeComponent();
            // Each delegate forwards to the matching On method, which raises this editor's own
            // event with this editor as sender.
            RemoveEventHandlerDelegate = new EventHandler<RemoveEventArgs>((sender, e) => OnRemove(e));
            ChangingCaptionEventHandlerDelegate = new EventHandler<ChangingCaptionEventArgs>((sender, e) => OnChangingCaption(e));
            SelectionChangedEventHandlerDelegate = new EventHandler<EventArgs>((sender, e) => OnSelectionChanged(e));
        }

        #region Event Handler
        
        private void ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {

        }
        
        private void clbValues_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the list's selected entry, whether it is checked or not.
            if (e.KeyCode == Keys.Delete)
            {
                DoDeleteMultiEditValue();
            }
        }

        private void txtAddValueName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter adds the typed text as a new checked value; SuppressKeyPress keeps the key
            // from being passed on to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                DoAddNewMultiEditValue();
                e.SuppressKeyPress = true;
            }
        }

        private void lnkAddNewValue_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            DoAddNewMultiEditValue();
        }

        private void DoDeleteMultiEditValue()
        {
            // With nothing selected Delete does nothing.
            if (clbValues.SelectedIndex < 0)
                return;

            // Removing an entry raises no ItemCheck, so SelectionChanged is raised below, after
            // the height has been recomputed.
            clbValues.Items.RemoveAt(clbValues.SelectedIndex);
            AutoResize();
            OnSelectionChanged(EventArgs.Empty);
        }

        private void DoAddNewMultiEditValue()
        {
            // Blank or whitespace-only input is ignored.
            if (txtAddValueName.Text.EbTrim().Length == 0)
            {
                return;
            }
            string newvalue = txtAddValueName.Text.EbTrim();
            // Duplicates are matched case-insensitively; a duplicate entry just clears the text
            // box.
            foreach (ItemSpecificsValue value in clbValues.Items)
            {
                // wenn der wert schon vorhanden ist, nicht erneut einfügen
                if (value.Value.ToLower() == newvalue.ToLower())
                {
                    txtAddValueName.Clear();
                    return;
                }
            }

            // einfügen
            int index = clbValues.Items.Add(new ItemSpecificsValue(newvalue, true));
            // Checking the new entry fires ItemCheck, which raises SelectionChanged, so no direct
            // call is needed here; the entry is also selected so that Delete would remove it.
            clbValues.SetItemChecked(index, true);
            clbValues.SetSelected(index, true);
            txtAddValueName.Clear();

            // Resizing after the add lets the list grow by one row, up to the five-row cap in
            // AutoResize.
            AutoResize();
        }
        private void clbValues_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so raise the event once it is applied.
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(() => OnSelectionChanged(EventArgs.Empty)));
            else
                OnSelectionChanged(EventArgs.Empty);
        }
        #endregion

        private void cboValue_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(EventArgs.Empty);
        }

        private void txtCaption_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (IsDisposed)
                return;

            // Captured before editing starts so Validating can tell a real change and restore this
            // text if a ChangingCaption handler cancels.
            _CaptionBeforeEdit = txtCaption.Text;
        }

        private void txtCaption_Validating(object sender, CancelEventArgs e)
        {
            if (IsDisposed)
                return;

            // An unchanged caption after trimming raises no event; a cancelled change puts the
            // earlier text back.
            if (txtCaption.Text.Trim() == _CaptionBeforeEdit)
                return;

            // Cancel starts false and a handler sets it to reject the new caption; DisplayMessage
            // is left false.
            ChangingCaptionEventArgs ea = new ChangingCaptionEventArgs(txtCaption.Text.Trim(), _CaptionBeforeEdit, false);
            OnChangingCaption(ea);

            if (ea.Cancel)
            {
                // Only the text box is reset; Key and Name keep the value set by
                // UpdateItemSpecifics whether or not the change is cancelled.
                txtCaption.Text = _CaptionBeforeEdit;
            }
        }

        private void picDelete_Click(object sender, EventArgs e)
        {
            if (IsDisposed)
                return;

            // The editor does not remove itself; the host handling Remove decides whether it goes.
            RemoveEventArgs EA = new RemoveEventArgs(Key);
            OnRemove(EA);
        }
        
        //Kontextmenü anzeigen
        private void picOptions_MouseClick(object sender, MouseEventArgs e)
        {
            // Only single-select and multi-select editors offer a menu, shown for picOptions1 or
            // picOptions2 respectively; Text and DateTime editors show nothing.
            switch (_EditorType)
            {
                // nur bei single / multi select zulässig
                case ItemSpecificEditor.ItemSpecificsValueEditorType.SingleSelect:
                    CommonUtils.DisplayShadedPictureBoxContextMenu(
                        new string[] { "Convert to multi-value" }, picOptions1);
                    break;
                case ItemSpecificEditor.ItemSpecificsValueEditorType.MultiSelect:
                    CommonUtils.DisplayShadedPictureBoxContextMenu(
                        new string[] { "Convert to single-value" }, picOptions2);
                    break;
            }
        }

        /// <summary>
        /// Aktualisiert die Item Spezifiks auf basis der bevorzugen Werte (Wenn die MEtadaten irgendetwas ungünstig geliefert haben)
        /// </summary>
        public void UpdateItemSpecifics(string x_Key, string x_Caption, List<string> x_SelectedValues,
                    List<string> x_SuggestedValues,
                    ItemSpecificDetailsType x_ItemSpecificMetaData,
                    RecommendationValidationRulesType x_ValidationRules)
        {
            // Setting Key also renames the control, so a host that looks editors up by Name sees
            // the new key at once.
            Key = x_Key;
            txtCaption.Text = x_Caption;
            _SelectedValues = x_SelectedValues;

            _ValidationRules = x_ValidationRules;
            // The editor type and date format must be resolved before the controls are refilled,
            // since the refill branches on both.
            _EditorType = GetResolvedEditorType(x_SelectedValues, x_ValidationRules);
            _DateTimeDefaultFormatString = GetResolvedDateTimeFormatString(x_ValidationRules);

            UpdateGui_UpdateEditorsControls(x_SuggestedValues);

            // Resizing comes last because the multi-select height depends on how many entries the
            // refill added.
            AutoResize();
        }

        private void UpdateGui_UpdateEditorsControls(List<string> x_SuggestedValues)
        {
            // reset
            cboValue.Items.Clear();
            // All three value controls are emptied first, so entries from an earlier call never
            // linger.
            clbValues.Items.Clear();
            txtAddValueName.Clear();
            // /reset

            IDictionary values = new SortedDictionary<ItemSpecificsValue, object>();
            // Selected values go in before suggested ones, so when a suggestion compares equal to
            // a selected value the selected entry, marked custom, is the one kept; the sorted
            // dictionary orders entries by ItemSpecificsValue's own comparison.
            if (_SelectedValues != null)
            {
                foreach (string svalue in _SelectedValues)
                {
                    ItemSpecificsValue value = new ItemSpecificsValue(svalue, true);
                    if (!values.Contains(value))
                        values.Add(value, null);
                }
            }
            if (x_SuggestedValues != null)
            {
                foreach (string svalue in x_SuggestedValues)
                {
                    ItemSpecificsValue value = new ItemSpecificsValue(svalue, false);
                    if (!values.Contains(value))
                        values.Add(value, null);
                }
            }


            //Für die Auswahl "<keine Wahl>" einfügern
            cboValue.Items.Add(new ItemSpecificsValue("<keine Wahl>", false));
            // Every merged value goes into both the combo and the list in sorted order; the
            // placeholder goes into the combo only, at index 0.
            foreach (ItemSpecificsValue value in values.Keys)
            {
                cboValue.Items.Add(value);
                clbValues.Items.Add(value);
            }

            switch (_EditorType)
            {
                case ItemSpecificsValueEditorType.SingleSelect:
                    //Welches Ebenfalls Selected Value in der Combo auswählen
                    if (_SelectedValues != null && _SelectedValues.Count == 1)
                    {
                        // The combo text is set only for exactly one selected value; with several,
                        // which happens when non-null variation rules force SingleSelect, it is
                        // not set.
                        cboValue.Text = _SelectedValues[0];
                    }
                    break;
                case ItemSpecificsValueEditorType.MultiSelect:
                    foreach (ItemSpecificsValue value in clbValues.Items)
                    {
                        // Only custom entries, meaning those built from selected values, get their
                        // check state set here; suggested entries keep the state they had when
                        // added.
                        if (value.IsCustom)
                        {
                            // Example: selected A and B with suggested C gives A and B as custom
                            // entries that get checked, while C is not custom and stays unchecked.
                            if (_SelectedValues != null && _SelectedValues.Contains(value.Value))
                                clbValues.SetItemChecked(clbValues.Items.IndexOf(value), true);
                            else
                                clbValues.SetItemChecked(clbValues.Items.IndexOf(value), false);
                        }
                    }
                    break;
                case ItemSpecificsValueEditorType.DateTime:
                    DateTime startDateTime;
                    // Only a single selected value that parses as a date is used; otherwise the
                    // editor starts at the current time.
                    if (_SelectedValues != null && _SelectedValues.Count == 1 && ((_DateTimeDefaultFormatString != null && DateTime.TryParseExact((string)_SelectedValues[0], _DateTimeDefaultFormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out startDateTime)) || DateTime.TryParse((string)_SelectedValues[0], out startDateTime)))
                        ultraDateTimeEditor1.Value = startDateTime;
                    else
                        ultraDateTimeEditor1.Value = DateTime.Now;
                    // A null format string leaves the date editor on its default display format.
                    ultraDateTimeEditor1.FormatString = _DateTimeDefaultFormatString;
                    // Moves the date editor to the front of its parent's z-order.
                    ultraDateTimeEditor1.Parent.Controls.SetChildIndex(ultraDateTimeEditor1, 0);
                    break;
            }
            // pnlValueSingleSelect hosts both select modes: inside it the combo shows for
            // single-select, the list and add box for multi-select. Text mode hides both value
            // panels, leaving only the caption panels, and ItemSpecificValues then reads the
            // caption text.
            pnlValueSingleSelect.Visible = _EditorType == ItemSpecificsValueEditorType.SingleSelect || _EditorType == ItemSpecificsValueEditorType.MultiSelect;
            pnlDateTimeValue.Visible = _EditorType == ItemSpecificsValueEditorType.DateTime;
            clbValues.Visible = _EditorType == ItemSpecificsValueEditorType.MultiSelect;
            pnlMultiSelectAddCustomValues.Visible = _EditorType == ItemSpecificsValueEditorType.MultiSelect;
            cboValue.Visible = _EditorType == ItemSpecificsValueEditorType.SingleSelect;
            // Docking follows z-order, so this order decides which docked panels take space first.
            pnlCustomCaption.BringToFront();
            cboValue.SendToBack();
        }

        /// <summary>
        /// Setzt ein RelatedParent, dieses Objekt wird Disable gesetzt ,sobald der Parent einen bstimmten wert hat
        /// </summary>
        public void SetRelationShip(ItemSpecificEditor x_Parent, ValueRecommendationTypeCollection x_Values)
        {
            // x_Parent must not be null, since its event is subscribed to at once; this editor's
            // enabled state is first updated on the parent's next SelectionChanged, not here.
            _RelatedParentEditor = x_Parent;
            _RelationValues = x_Values;
            // Subscribes without unsubscribing, so calling this twice makes the handler run twice
            // per parent change.
            _RelatedParentEditor.SelectionChanged += _RelatedParentEditor_SelectionChanged;
        }

        /// <summary>
        /// Der Eltern Editor hat einen Selection anderung
        /// </summary>
        private void _RelatedParentEditor_SelectionChanged(object sender, EventArgs e)
        {
            bool bFoundvalid = false;
            // Example: relation values A and B, with the parent's list showing B and C checked,
            // find B and enable this editor; a parent with no matching value disables it.
            if (_RelatedParentEditor._SelectedValues != null && _RelationValues != null)
            {
                // gibt es eine überschneidung zwischen den relatedFormValues und der SelectedValues
                foreach (ValueRecommendationType vals in _RelationValues)
                {
                    // Reads the parent's current control state without the spaces and comma
                    // check; _SelectedValues is only used as a non-null guard.
                    if (_RelatedParentEditor.GetCurrentValuesUnchecked().Contains(vals.Value))
                    {
                        bFoundvalid = true;
                        break;
                    }
                }
            }
            // Stays disabled when the parent has no selected values or no relation values were
            // set, so a child starts usable until the parent first raises SelectionChanged.
            Enabled = bFoundvalid;
        }

        /// <summary>
        /// Reads the currently chosen values without the spaces and comma check.
        /// </summary>
        private List<string> GetCurrentValuesUnchecked()
        {
            List<string> list = new List<string>();
            // DateTime and Text modes fall back to ItemSpecificValues, whose branches for those
            // two modes have no spaces and comma check and so cannot throw it.
            if (_EditorType == ItemSpecificsValueEditorType.SingleSelect)
            {
                if (cboValue.Text.Trim().Length > 0 && cboValue.Text != "<keine Wahl>")
                    list.Add(cboValue.Text.EbTrim());
            }
            else if (_EditorType == ItemSpecificsValueEditorType.MultiSelect)
            {
                foreach (ItemSpecificsValue value in clbValues.CheckedItems)
                    list.Add(value.Value.EbTrim());
            }
            else
                return ItemSpecificValues;
            return list;
        }


        #region Component Dynamic
        /// <summary>
        /// Passt die Controls an
        /// </summary>
        public void AutoResize()
        {
            // Date and single-select editors are both sized from the combo's one-line height; the
            // multi-select case first sizes the list, then the control from the custom caption and
            // value panel heights; Text mode uses the caption heights.
            switch (_EditorType)
            {
                case ItemSpecificsValueEditorType.DateTime:
                case ItemSpecificsValueEditorType.SingleSelect:
                    this.Height = CommonUtils.GetPropertyHeight(
                        txtCaption.Height,
                        cboValue.Height);
                    break;
                case ItemSpecificsValueEditorType.MultiSelect:
                    //Viewable Items Geben nur korrekte Werte , wenn Dock = Fill und Layout resized
                    int iEntries = (clbValues.Items.Count > 5 ? 5 : clbValues.Items.Count);
                    // Shows at most five rows, plus however many rows are scrolled above the top;
                    // with 8 items, TopIndex 0 and ItemHeight 13 this gives 5 * 15 + 2 = 77
                    // pixels.
                    clbValues.Height = (iEntries + clbValues.TopIndex) * (clbValues.ItemHeight + 2) + 2;
                    this.Height = CommonUtils.GetPropertyHeight(
                        pnlCustomCaptionInner.Height,
                        pnlValueSingleSelect.Height);
                    break;
                default:
                    this.Height = CommonUtils.GetPropertyHeight(
                        txtCaption.Height,
                        pnlCustomCaption.Height);
                    break;
            }
        }

        /// <summary>
        /// Ermittelt den Resolved Editor type aus den metadaten um korrekt im editor einzustellen
        /// </summary>
        private ItemSpecificsValueEditorType GetResolvedEditorType(List<string> x_SelectedValues, RecommendationValidationRulesType x_ValidationRules)
        {
            //Single Select wird dur eine Selected Values geregelt
            if (x_ValidationRules.VariationSpecifics == null)
            {
                // Checks run in order: more than one selected value gives MultiSelect, then the
                // empty-selection key forces SingleSelect, and only then does the value type
                // decide; for example, one selected value with ValueType Date gives DateTime.
                if (x_SelectedValues != null && x_SelectedValues.Count > 1)
                    return ItemSpecificsValueEditorType.MultiSelect;
                else if (x_SelectedValues != null && x_SelectedValues.ContainsEbKey(Settings.EmptySelectionEbKey))
                    return ItemSpecificsValueEditorType.SingleSelect;
                else if (x_ValidationRules.ValueType == ValueTypeCodeType.Decimal || x_ValidationRules.ValueType == ValueTypeCodeType.Text)
                    return ItemSpecificsValueEditorType.Text;
                else if (x_ValidationRules.ValueType == ValueTypeCodeType.Date)
                    return ItemSpecificsValueEditorType.DateTime;
                else
                    return ItemSpecificsValueEditorType.SingleSelect;
            }
            else
            {
                // Any non-null VariationSpecifics gives SingleSelect whatever the values;
                // x_ValidationRules itself must not be null, since its properties are read
                // straight away.
                return ItemSpecificsValueEditorType.SingleSelect;
            }


        }
        private string GetResolvedDateTimeFormatString(RecommendationValidationRulesType x_ValidationRules)
        {
            // Stays null for value formats other than the three date formats, and then the date
            // editor gets no format string.
            string sFormat = null;

            switch (x_ValidationRules.ValueFormat)
            {
                case ValueFormatCodeType.FullDate:
                    sFormat = "yyyyMMdd";
                    break;
                case ValueFormatCodeType.PartialDate:
                    sFormat = "yyyyMM";
                    break;
                case ValueFormatCodeType.Year:
                    sFormat = "yyyy";
                    break;
            }
            return sFormat;
        }
        #endregion

        #region Propertys
        public string ItemSpecificName
        {
            get
            {
                // Returns the caption text as typed, untrimmed.
                return txtCaption.Text;
            }
        }
        public List<string> ItemSpecificValues
        {
            get
            {
                List<string> list;
                // Each branch builds a fresh list; the select modes throw rather than return a
                // value containing a space or a comma.
                switch (_EditorType)
                {
                    case ItemSpecificsValueEditorType.SingleSelect:
                        list = new List<string>();

                        //Es dürfen keine Spaces oder Kommas in values enthalten sein
                        
                        string val = cboValue.Text.EbTrim();
                        // The placeholder and blank text give an empty list, so the attribute is
                        // skipped when saving.
                        if (cboValue.Text.Trim().Length > 0 && cboValue.Text != "<keine Wahl>")
                        {
                            // Throws instead of returning a partial list, so every caller that
                            // reads this property can see the exception.
                            if (val.Contains(" ") || val.Contains(","))
                                throw new Exception("Item value invalid! Spaces and comma are not allowed in item specific values!");

                            // The single-select list holds at most one value.
                            list.Add(val);
                        }
                        break;
                    case ItemSpecificsValueEditorType.MultiSelect:
                        list = new List<string>();
                        foreach (ItemSpecificsValue value in clbValues.CheckedItems)
                        {
                            string svalue = value.Value.EbTrim();
                            // Example: one checked entry "Dark Red" makes the whole read throw,
                            // even when every other checked entry is valid.
                            if (svalue.Contains(" ") || svalue.Contains(","))
                                throw new Exception("Item value invalid! Spaces and comma are not allowed in item specific values!");

                            list.Add(svalue);
                        }
                        break;
                    case ItemSpecificsValueEditorType.DateTime:
                        list = new List<string>();
                        // Always gives exactly one value, even if the user never changed the date.
                        list.Add(ultraDateTimeEditor1.DateTime.ToString(_DateTimeDefaultFormatString));
                        break;
                    default:
                        list = new List<string>();
                        // In text mode the value is read from the caption box itself.
                        if (txtCaption.Text.Trim().Length > 0)
                            list.Add(txtCaption.Text.Trim());
                        break;
                }
                return list;
            }
        }
        /// <summary>
        /// Null until SetRelationShip is called.
        /// </summary>
        public ItemSpecificEditor RelatedParentEditor
        {
            get
            {
                return _RelatedParentEditor;
            }
        }

        #endregion

        #region Events

        public event EventHandler<RemoveEventArgs> Remove;
        public class RemoveEventArgs : EventArgs
        {
            /// <summary>
            /// Key of the editor at the moment its delete button was clicked.
            /// </summary>
            public readonly string Key;

            public RemoveEventArgs(string sKey)
            {
                Key = sKey;
            }
        }
        /// <summary>
        /// Löst das Remove Event aus 
        /// </summary>
        protected virtual void OnRemove(RemoveEventArgs e)
        {
            // Reassigns _Key to its own value through the property.
            _Key = Key;
            if (Remove != null && Remove.GetInvocationList() != null)
                Remove(this, e);
        }
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key= value;
                // The key also becomes the control Name so the editor can be found by name in its
                // parent.
                Name = value;
            }
        }
        public event EventHandler<ChangingCaptionEventArgs> ChangingCaption;
        public class ChangingCaptionEventArgs : EventArgs
        {
            /// <summary>
            /// The trimmed text from the caption box.
            /// </summary>
            public readonly string NewCaption;
            /// <summary>
            /// The caption captured when editing started.
            /// </summary>
            public readonly string OrgCaption;

            /// <summary>
            /// This editor never sets it to true; handlers read it to decide whether to act.
            /// </summary>
            public bool DisplayMessage;

            /// <summary>
            /// A handler sets it to true to keep the old caption.
            /// </summary>
            public bool Cancel;

            public ChangingCaptionEventArgs(string sNewCaption, string sOrgCaption, bool bCancel)
            {
                OrgCaption = sOrgCaption;
                NewCaption = sNewCaption;
                Cancel = bCancel;
            }
        }

        /// <summary>
        /// Löst das ChangingCaption Event aus 
        /// </summary>
        protected virtual void OnChangingCaption(ChangingCaptionEventArgs e)
        {
            if (ChangingCaption != null && ChangingCaption.GetInvocationList() != null)
                ChangingCaption(this, e);
        }

        /// <summary>
        /// Raised on combo selection changes, on list check changes once they apply, and when an
        /// entry is deleted; child editors linked through SetRelationShip listen to it.
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged;

        /// <summary>
        /// Löst das SelectionChanged Event aus 
        /// </summary>
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null && SelectionChanged.GetInvocationList() != null)
                SelectionChanged(this, e);
        }
        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the parent from calling into this disposed editor and from
            // keeping a reference to it through its event.
            if (disposing && _RelatedParentEditor != null)
                _RelatedParentEditor.SelectionChanged -= _RelatedParentEditor_SelectionChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private UltraPictureBox picDelete1;
        private UltraLabel ultraLabel1;
        private UltraPictureBox picDelete2;
        private UltraComboEditor cboValue;
        private UltraTextEditor txtCaption;
        private System.Windows.Forms.Panel pnlCaption;
        private System.Windows.Forms.Panel pnlCustomCaption;
        private System.Windows.Forms.Panel pnlValueSingleSelect;
        private System.Windows.Forms.CheckedListBox clbValues;
        private System.Windows.Forms.Panel pnlCaptionInner;
        private System.Windows.Forms.Panel pnlCustomCaptionInner;
        private UltraPanel pnlMultiSelectAddCustomValues;
        private UltraFormattedLinkLabel lnkAddNewValue;
        private UltraTextEditor txtAddValueName;
        private UltraPictureBox picOptions1;
        private UltraPictureBox picOptions2;
        private UltraDateTimeEditor ultraDateTimeEditor1;
        private UltraPanel pnlDateTimeValue;

        /// <summary>
        /// Controls added later sit further back in the z-order and are docked first, so pnlCaption
        /// and then pnlCustomCaption claim the left edge before the fill panels share what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCaption = new System.Windows.Forms.Panel();
            this.pnlCaptionInner = new System.Windows.Forms.Panel();
            this.txtCaption = new UltraTextEditor();
            this.picOptions1 = new UltraPictureBox();
            this.picDelete1 = new UltraPictureBox();
            this.pnlCustomCaption = new System.Windows.Forms.Panel();
            this.pnlCustomCaptionInner = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new UltraLabel();
            this.picOptions2 = new UltraPictureBox();
            this.picDelete2 = new UltraPictureBox();
            this.pnlValueSingleSelect = new System.Windows.Forms.Panel();
            this.cboValue = new UltraComboEditor();
            this.clbValues = new System.Windows.Forms.CheckedListBox();
            this.pnlMultiSelectAddCustomValues = new UltraPanel();
            this.txtAddValueName = new UltraTextEditor();
            this.lnkAddNewValue = new UltraFormattedLinkLabel();
            this.pnlDateTimeValue = new UltraPanel();
            this.ultraDateTimeEditor1 = new UltraDateTimeEditor();
            this.pnlCaption.SuspendLayout();
            this.pnlCaptionInner.SuspendLayout();
            this.pnlCustomCaption.SuspendLayout();
            this.pnlCustomCaptionInner.SuspendLayout();
            this.pnlValueSingleSelect.SuspendLayout();
            this.pnlMultiSelectAddCustomValues.ClientArea.SuspendLayout();
            this.pnlMultiSelectAddCustomValues.SuspendLayout();
            this.pnlDateTimeValue.ClientArea.SuspendLayout();
            this.pnlDateTimeValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCaption
            // 
            this.pnlCaption.Controls.Add(this.pnlCaptionInner);
            this.pnlCaption.Dock = DockStyle.Left;
            this.pnlCaption.Name = "pnlCaption";
            this.pnlCaption.Size = new Size(180, 24);
            this.pnlCaption.TabIndex = 0;
            // 
            // pnlCaptionInner
            // 
            this.pnlCaptionInner.Controls.Add(this.txtCaption);
            this.pnlCaptionInner.Controls.Add(this.picOptions1);
            this.pnlCaptionInner.Controls.Add(this.picDelete1);
            this.pnlCaptionInner.Dock = DockStyle.Top;
            this.pnlCaptionInner.Name = "pnlCaptionInner";
            this.pnlCaptionInner.Size = new Size(180, 22);
            this.pnlCaptionInner.TabIndex = 0;
            // 
            // txtCaption
            // 
            this.txtCaption.Dock = DockStyle.Fill;
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.TabIndex = 0;
            this.txtCaption.BeforeEnterEditMode += this.txtCaption_BeforeEnterEditMode;
            this.txtCaption.Validating += this.txtCaption_Validating;
            // 
            // picOptions1
            // 
            this.picOptions1.Dock = DockStyle.Right;
            this.picOptions1.Name = "picOptions1";
            this.picOptions1.Size = new Size(16, 22);
            this.picOptions1.MouseClick += this.picOptions_MouseClick;
            // 
            // picDelete1
            // 
            this.picDelete1.Dock = DockStyle.Right;
            this.picDelete1.Name = "picDelete1";
            this.picDelete1.Size = new Size(16, 22);
            this.picDelete1.Click += this.picDelete_Click;
            // 
            // pnlCustomCaption
            // 
            this.pnlCustomCaption.Controls.Add(this.pnlCustomCaptionInner);
            this.pnlCustomCaption.Dock = DockStyle.Left;
            this.pnlCustomCaption.Name = "pnlCustomCaption";
            this.pnlCustomCaption.Size = new Size(40, 24);
            this.pnlCustomCaption.TabIndex = 1;
            // 
            // pnlCustomCaptionInner
            // 
            this.pnlCustomCaptionInner.Controls.Add(this.ultraLabel1);
            this.pnlCustomCaptionInner.Controls.Add(this.picOptions2);
            this.pnlCustomCaptionInner.Controls.Add(this.picDelete2);
            this.pnlCustomCaptionInner.Dock = DockStyle.Top;
            this.pnlCustomCaptionInner.Name = "pnlCustomCaptionInner";
            this.pnlCustomCaptionInner.Size = new Size(40, 22);
            this.pnlCustomCaptionInner.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = DockStyle.Fill;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // picOptions2
            // 
            this.picOptions2.Dock = DockStyle.Right;
            this.picOptions2.Name = "picOptions2";
            this.picOptions2.Size = new Size(16, 22);
            this.picOptions2.MouseClick += this.picOptions_MouseClick;
            // 
            // picDelete2
            // 
            this.picDelete2.Dock = DockStyle.Right;
            this.picDelete2.Name = "picDelete2";
            this.picDelete2.Size = new Size(16, 22);
            this.picDelete2.Click += this.picDelete_Click;
            // 
            // pnlValueSingleSelect
            // 
            this.pnlValueSingleSelect.Controls.Add(this.clbValues);
            this.pnlValueSingleSelect.Controls.Add(this.cboValue);
            this.pnlValueSingleSelect.Controls.Add(this.pnlMultiSelectAddCustomValues);
            this.pnlValueSingleSelect.Dock = DockStyle.Fill;
            this.pnlValueSingleSelect.Name = "pnlValueSingleSelect";
            this.pnlValueSingleSelect.TabIndex = 2;
            // 
            // clbValues
            // 
            this.clbValues.CheckOnClick = true;
            this.clbValues.Dock = DockStyle.Fill;
            this.clbValues.IntegralHeight = false;
            this.clbValues.Name = "clbValues";
            this.clbValues.TabIndex = 1;
            this.clbValues.ItemCheck += this.clbValues_ItemCheck;
            this.clbValues.KeyDown += this.clbValues_KeyDown;
            // 
            // cboValue
            // 
            this.cboValue.Dock = DockStyle.Top;
            this.cboValue.Name = "cboValue";
            this.cboValue.TabIndex = 0;
            this.cboValue.SelectionChanged += this.cboValue_SelectionChanged;
            // 
            // pnlMultiSelectAddCustomValues
            // 
            this.pnlMultiSelectAddCustomValues.ClientArea.Controls.Add(this.txtAddValueName);
            this.pnlMultiSelectAddCustomValues.ClientArea.Controls.Add(this.lnkAddNewValue);
            this.pnlMultiSelectAddCustomValues.Dock = DockStyle.Bottom;
            this.pnlMultiSelectAddCustomValues.Name = "pnlMultiSelectAddCustomValues";
            this.pnlMultiSelectAddCustomValues.Size = new Size(200, 22);
            this.pnlMultiSelectAddCustomValues.TabIndex = 2;
            // 
            // txtAddValueName
            // 
            this.txtAddValueName.Dock = DockStyle.Fill;
            this.txtAddValueName.Name = "txtAddValueName";
            this.txtAddValueName.TabIndex = 0;
            this.txtAddValueName.KeyDown += this.txtAddValueName_KeyDown;
            // 
            // lnkAddNewValue
            // 
            this.lnkAddNewValue.Dock = DockStyle.Right;
            this.lnkAddNewValue.Name = "lnkAddNewValue";
            this.lnkAddNewValue.Size = new Size(40, 22);
            this.lnkAddNewValue.TabIndex = 1;
            this.lnkAddNewValue.LinkClicked += this.lnkAddNewValue_LinkClicked;
            // 
            // pnlDateTimeValue
            // 
            this.pnlDateTimeValue.ClientArea.Controls.Add(this.ultraDateTimeEditor1);
            this.pnlDateTimeValue.Dock = DockStyle.Fill;
            this.pnlDateTimeValue.Name = "pnlDateTimeValue";
            this.pnlDateTimeValue.TabIndex = 3;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Dock = DockStyle.Top;
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.TabIndex = 0;
            this.ultraDateTimeEditor1.ValueChanged += this.ultraDateTimeEditor1_ValueChanged;
            // 
            // ItemSpecificEditor
            // 
            this.Controls.Add(this.pnlDateTimeValue);
            this.Controls.Add(this.pnlValueSingleSelect);
            this.Controls.Add(this.pnlCustomCaption);
            this.Controls.Add(this.pnlCaption);
            this.Name = "ItemSpecificEditor";
            this.Size = new Size(420, 24);
            this.pnlCaption.ResumeLayout(false);
            this.pnlCaptionInner.ResumeLayout(false);
            this.pnlCustomCaption.ResumeLayout(false);
            this.pnlCustomCaptionInner.ResumeLayout(false);
            this.pnlValueSingleSelect.ResumeLayout(false);
            this.pnlMultiSelectAddCustomValues.ClientArea.ResumeLayout(false);
            this.pnlMultiSelectAddCustomValues.ResumeLayout(false);
            this.pnlDateTimeValue.ClientArea.ResumeLayout(false);
            this.pnlDateTimeValue.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Text is zero, so it is the editor type before UpdateItemSpecifics first runs.
        /// </summary>
        public enum ItemSpecificsValueEditorType
        {
            Text = 0,
            MultiSelect = 1,
            SingleSelect = 2,
            DateTime = 3,
        }
    }
}
