/*
 * Hosts a vertical stack of item specific editors inside a scrolling panel, keyed by item specific
 * name. Init and the two InitAsync overloads build editors from stored name/value lists or
 * variation specs, and UpdateRecommendations adds offered values and validation rules from
 * recommendations. Each of these paths goes through UpdateOrCreateItemSpecificEditor and then
 * AutoOrderControls. Names in the not-allowed list given to Init are stripped from the editors
 * and, on a non-appending SaveTo, written back as fixed entries. Editors raise Remove and
 * ChangingCaption, which this control handles to drop or re-key them in its dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using eBay.Service.Core.Soap;
using ElviZa.Common;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Controls.Items
{
    public class ItemSpecificsEditor : UserControl
    {
        #region Fields

        /// <summary>
        /// Editors keyed by the name they were created with, compared case-sensitively, so "Color"
        /// and "color" get separate editors; the enumeration order here is the top-to-bottom layout
        /// order.
        /// </summary>
        Dictionary<string, ItemSpecificEditor> _ItemSpecificEditors;
        Dictionary<Guid, ItemSpecificEditor> _CustomItemSpecificEditors;

        /// <summary>
        /// The lists given to Init; UpdateRecommendations reads them to find which recommended
        /// values are already selected, while SaveTo writes to its own argument instead.
        /// </summary>
        NameValueListTypeCollection _ItemSpecifics;
        ItemSpecificDetailsType _ItemSpecificDetails;
        /// <summary>
        /// Names whose editors are removed after each Init and UpdateRecommendations; may be null,
        /// which turns every blacklist step into a no-op.
        /// </summary>
        List<String> _NotAllowedNames;
        #endregion

        private bool _IgnoreMissingCatgories = false;
        public bool IgnoreMissingCatgories
        {
            get { return _IgnoreMissingCatgories; }
            set { _IgnoreMissingCatgories = value; }
        }

        private bool _ShowCheckboxColumn = true;
        /// <summary>
        /// Whether a checkbox column is shown beside the editors; this editor lays out no such
        /// column, so the flag is only kept for the hosts that set it.
        /// </summary>
        public bool ShowCheckboxColumn
        {
            get { return _ShowCheckboxColumn; }
            set { _ShowCheckboxColumn = value; }
        }

        private bool _AllowDeletion = true;
        /// <summary>
        /// When false, an editor's delete button removes nothing.
        /// </summary>
        public bool AllowDeletion
        {
            get { return _AllowDeletion; }
            set { _AllowDeletion = value; }
        }

        private int _EditPanelMinWidth = 0;
        /// <summary>
        /// Editors are laid out at least this wide; the panel scrolls when it is narrower.
        /// </summary>
        public int EditPanelMinWidth
        {
            get { return _EditPanelMinWidth; }
            set
            {
                _EditPanelMinWidth = value;
                // Re-lays out the existing editors at once so the new minimum width applies
                // without waiting for another update.
                AutoOrderControls();
            }
        }

        public ItemSpecificsEditor()
        {
            InitializeComponent();
            _ItemSpecificEditors = new Dictionary<string, ItemSpecificEditor>();
            _CustomItemSpecificEditors = new Dictionary<Guid, ItemSpecificEditor>();
        }

        /// <summary>
        /// Initialisiert den Editor mit übergebenn Datenquellen
        /// </summary>
        /// <param name="x_ItemSpecifics"></param>
        /// <param name="x_NotAllowedItemSpecificNames"></param>
        /// <param name="x_SiteCode"></param>
        public void Init(NameValueListTypeCollection x_ItemSpecifics,
            List<String> x_NotAllowedItemSpecificNames, 
            SiteCodeType x_SiteCode)
        {
            // Init adds to the existing editors without removing any, so Clear must come first to
            // rebuild from scratch.
            _ItemSpecifics = x_ItemSpecifics;
            _NotAllowedNames = x_NotAllowedItemSpecificNames;

            if (_ItemSpecifics != null)
            {
                foreach (NameValueListType namevaluelist in _ItemSpecifics)
                {
                    List<string> values = new List<string>();
                    if (namevaluelist.Value != null)
                        values.AddRange(namevaluelist.Value.ToArray());
                    // Each stored list becomes an editor with its values selected, no offered list
                    // and no rules; a name that already has an editor only gets that editor
                    // updated.
                    UpdateOrCreateItemSpecificEditor(namevaluelist.Name, values, null, null, true);
                }
            }
            // Blacklisted names are removed after creation, so a stored list with such a name
            // never stays visible; layout waits until the removals are done.
            RemoveEditors(_NotAllowedNames, false);
            AutoOrderControls();
        }



        /// <summary>
        /// Speichert die ItemSpeccifics des Control in eine Itemdatasätze zurück
        /// </summary>
        public void SaveTo(NameValueListTypeCollection itemspecifics, bool x_Append)
        {
            // Without append the target is emptied first, so it ends up holding exactly the
            // editors' values plus the blacklisted entries.
            if(x_Append == false)
            {
                //neu anlegen
                itemspecifics.Clear();
            }
            //Enumeriert den Editor
            // und shcreibt die Einträge wieder zurück
            foreach (ItemSpecificEditor editor in _ItemSpecificEditors.Values)
            {
                // Names are matched ignoring case, so editors "Color" and "color" end up in one
                // entry holding the values of whichever is enumerated later.
                SaveItemSpecificsFromEditorToCollection(editor, itemspecifics);
            }

            if(x_Append == false)
            {
                //von allen Notallowed namen die beschnittenen wegschmeissen
                if (_NotAllowedNames != null)
                {
                    // Walks backwards so RemoveAt does not shift entries still to be checked; the
                    // name is trimmed but compared case-sensitively against the blacklist.
                    for (int i = itemspecifics.Count - 1; i >= 0; i--)
                    {
                        NameValueListType namevaluelist = itemspecifics.ItemAt(i);
                        if (namevaluelist.Name != null && _NotAllowedNames.Contains(namevaluelist.Name.Trim()))
                        {
                            itemspecifics.RemoveAt(i);
                        }
                    }
                }

                //Notallowednames final hinzufügen
                if (_NotAllowedNames != null)
                {
                    // Each blacklisted name is appended as its own one-value entry, e.g. the name
                    // "Brand" becomes Brand = [Brand]; in append mode neither this nor the removal
                    // above runs.
                    foreach (String strNotAllowedValue in _NotAllowedNames)
                    {
                        NameValueListType valuetype = new NameValueListType();
                        valuetype.Name = strNotAllowedValue;
                        valuetype.Value = new StringCollection(new string[] { strNotAllowedValue });
                        itemspecifics.Add(valuetype);
                    }
                }
            }
        }

        /// <summary>
        /// Schreibt die Werte eines Editors in die Collection
        /// </summary>
        private void SaveItemSpecificsFromEditorToCollection(ItemSpecificEditor x_Editor, NameValueListTypeCollection x_ItemSpecifics)
        {
            // An editor without values is skipped, leaving any existing entry of that name
            // untouched.
            List<string> values = x_Editor.ItemSpecificValues;
            if (values.Count == 0)
                return;

            string name = x_Editor.ItemSpecificName.Trim();
            NameValueListType namevaluelist = null;
            for (int i = 0; i < x_ItemSpecifics.Count; i++)
            {
                // Case-insensitive match against the trimmed editor name; the first hit wins.
                if (string.Compare(x_ItemSpecifics.ItemAt(i).Name, name, true) == 0)
                {
                    namevaluelist = x_ItemSpecifics.ItemAt(i);
                    break;
                }
            }
            if (namevaluelist == null)
            {
                namevaluelist = new NameValueListType();
                namevaluelist.Name = name;
                x_ItemSpecifics.Add(namevaluelist);
            }
            // The values replace rather than extend the entry's list, so in append mode an
            // existing entry keeps only the editor's values.
            namevaluelist.Value = new StringCollection(values.ToArray());
        }

        /// <summary>
        /// Übernimmt die Empfehlungen in die Editoren
        /// </summary>
        public void UpdateRecommendations(RecommendationsTypeCollection x_Recommendations, bool x_AddNewEditorIfNotExists)
        {
            // A null collection changes nothing, not even the layout.
            if (x_Recommendations == null)
                return;

            foreach (RecommendationsType recommendations in x_Recommendations)
            {
                if (recommendations.NameRecommendation == null)
                    continue;

                foreach (NameRecommendationType namerecommendation in recommendations.NameRecommendation)
                {
                    // Offered values in recommendation order; a name without value recommendations
                    // gets an empty offered list.
                    List<string> listvalues = new List<string>();
                    if (namerecommendation.ValueRecommendation != null)
                    {
                        foreach (ValueRecommendationType valuerecommendation in namerecommendation.ValueRecommendation)
                        {
                            listvalues.Add(valuerecommendation.Value);
                        }
                    }

                    // Selected values come from the lists given to Init, matched ignoring case;
                    // they stay null when no list has that name or it carries no values.
                    List<string> selectedvalues = null;
                    if (_ItemSpecifics != null)
                    {
                        foreach (NameValueListType namevaluelist in _ItemSpecifics)
                        {
                            if (string.Compare(namevaluelist.Name, namerecommendation.Name, true) == 0 && namevaluelist.Value != null)
                            {
                                selectedvalues = new List<string>(namevaluelist.Value.ToArray());
                                break;
                            }
                        }
                    }

                    // With x_AddNewEditorIfNotExists false only names that already have an editor
                    // are updated; the rest are skipped.
                    UpdateOrCreateItemSpecificEditor(namerecommendation.Name, selectedvalues, listvalues,
                        namerecommendation.ValidationRules, x_AddNewEditorIfNotExists);
                }
            }

            // Removal runs again because a recommendation may name a blacklisted item specific.
            RemoveEditors(_NotAllowedNames, false);
            AutoOrderControls();
        }

        /// <summary>
        /// Aktualisiert einen vorhandenen Editor oder legt einen neuen an
        /// </summary>
        private void UpdateOrCreateItemSpecificEditor(string x_ItemSpecificName, List<string> x_SelectedValue, List<string> x_ListValues, RecommendationValidationRulesType x_ValidationRules, bool x_AddNewEditorIfNotExists)
        {
            // Null or empty names are ignored, so they never get an editor.
            if (String.IsNullOrEmpty(x_ItemSpecificName))
                return;

            ItemSpecificEditor editor;
            // The lookup is case-sensitive, matching how the keys were stored.
            if (!_ItemSpecificEditors.TryGetValue(x_ItemSpecificName, out editor))
            {
                if (!x_AddNewEditorIfNotExists)
                    return;

                editor = new ItemSpecificEditor();
                // These handlers are detached again in RemoveEditor before the editor is disposed.
                editor.Remove += editor_Remove;
                editor.ChangingCaption += editor_ChangingCaption;
                pnlEditors.ClientArea.Controls.Add(editor);
                _ItemSpecificEditors.Add(x_ItemSpecificName, editor);
            }

            // The name is passed as both of the editor's first two arguments; missing rules become
            // an empty rules object, so the editor never receives null rules.
            editor.UpdateItemSpecifics(x_ItemSpecificName, x_ItemSpecificName, x_SelectedValue, x_ListValues,
                _ItemSpecificDetails, x_ValidationRules ?? new RecommendationValidationRulesType());
        }

        /// <summary>
        /// Shows one variation spec as an item specific: its values are the selected ones.
        /// A null spec removes every editor (there is nothing to edit). Safe to call from a
        /// worker thread: the update is posted to the control's thread.
        /// </summary>
        public void InitAsync(ItemVariationSpec x_Spec)
        {
            // Called off the UI thread, the method re-posts itself with the same spec and returns
            // at once; the work below then runs later on the control's thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<ItemVariationSpec>(InitAsync), x_Spec);
                return;
            }

            if (x_Spec == null)
            {
                // Clear removes all editors without re-laying out, which leaves nothing to
                // position.
                Clear();
                return;
            }

            List<string> values = GetValueNames(x_Spec);
            // The spec's values are selected and nothing is offered; e.g. [Red, Blue] has two
            // values, so GetVariationRules returns null and an empty rules object is substituted,
            // while a single [Red] gets VariationSpecifics "Enabled".
            UpdateOrCreateItemSpecificEditor(x_Spec.VariationName, values, null, GetVariationRules(values), true);
            AutoOrderControls();
        }

        /// <summary>
        /// Shows a category's variation spec: its values are offered, those of x_SelectedValues
        /// (null: none) are selected.
        /// </summary>
        public void InitAsync(ItemVariationSpec x_CategorySpec, ItemVariationSpec x_SelectedValues, RecommendationValidationRulesType x_ValidationRules)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<ItemVariationSpec, ItemVariationSpec, RecommendationValidationRulesType>(InitAsync), x_CategorySpec, x_SelectedValues, x_ValidationRules);
                return;
            }

            // Unlike the single-spec overload, a null category spec leaves the editors as they
            // are.
            if (x_CategorySpec == null)
                return;

            List<string> values = GetValueNames(x_SelectedValues);
            // Given rules take precedence; only without them does the count of selected values
            // decide, as in the other overload.
            UpdateOrCreateItemSpecificEditor(x_CategorySpec.VariationName, values, GetValueNames(x_CategorySpec), x_ValidationRules ?? GetVariationRules(values), true);
            AutoOrderControls();
        }

        /// <summary>
        /// Rules for a variation spec shown without rules of its own: one value (or none) is picked
        /// from a list, several are shown as a multi-value list (no rules needed).
        /// </summary>
        private static RecommendationValidationRulesType GetVariationRules(List<string> x_Values)
        {
            // A null list or one of zero or one value falls through to the enabled rules.
            if (x_Values != null && x_Values.Count > 1)
                return null;
            return new RecommendationValidationRulesType { VariationSpecifics = "Enabled" };
        }

        private static List<string> GetValueNames(ItemVariationSpec x_Spec)
        {
            // Returns null rather than an empty list when there is no spec or no values, so
            // callers pass "no selection" on.
            if (x_Spec == null || x_Spec.Values == null)
                return null;

            List<string> values = new List<string>();
            foreach (ItemVariationSpecValue value in x_Spec.Values)
                values.Add(value.ValueName);
            return values;
        }

        private void editor_Remove(object sender, ItemSpecificEditor.RemoveEventArgs e)
        {
            // With deletion disabled the request is ignored and the editor stays.
            if (!AllowDeletion)
                return;

            ItemSpecificEditor editor = (ItemSpecificEditor)sender;
            // The dictionary is searched by value for the sending editor; returning right after
            // RemoveEditor keeps the loop from going on over the dictionary it just changed.
            foreach (KeyValuePair<string, ItemSpecificEditor> pair in _ItemSpecificEditors)
            {
                if (pair.Value == editor)
                {
                    RemoveEditor(pair.Key, true);
                    return;
                }
            }
        }
               
        /// <summary>
        /// Löscht die Editoren, die in der BlackList enthalten sind
        /// </summary>
        private void RemoveEditors(List<string> x_NotAllowedNames, bool x_ReOrderControls)
        {
            // A null list means no blacklist; names without an editor are passed through and
            // ignored by RemoveEditor.
            if (x_NotAllowedNames == null)
                return;
            foreach (string name in x_NotAllowedNames)
            {
                RemoveEditor(name, x_ReOrderControls);
            }
        }

        /// <summary>
        /// Removes every item specific editor, so that Init can build them again.
        /// </summary>
        public void Clear()
        {
            // Keys are copied first because RemoveEditor deletes from the dictionary, and
            // enumerating its live key collection while doing so would throw.
            RemoveEditors(new List<string>(_ItemSpecificEditors.Keys), false);
        }

        /// <summary>
        /// Löscht einen Wert
        /// </summary>
        /// <param name="x_ItemSpecificCaption"></param>
        private void RemoveEditor(string x_ItemSpecificCaption, bool x_ReOrderControls)
        {
            // Unknown captions are ignored, but a requested re-layout still runs.
            if (_ItemSpecificEditors.ContainsKey(x_ItemSpecificCaption))
            {
                ItemSpecificEditor editor = _ItemSpecificEditors[x_ItemSpecificCaption];
                pnlEditors.ClientArea.Controls.Remove(editor);
                _ItemSpecificEditors.Remove(x_ItemSpecificCaption);
                // Handlers are removed before Dispose so the editor's events no longer hold
                // delegates to this control.
                editor.Remove -= editor_Remove;
                editor.ChangingCaption -= editor_ChangingCaption;
                editor.Dispose();
            }
            if (x_ReOrderControls)
                AutoOrderControls();
        }
        #region Event Handler

        /// <summary>
        /// Stacks editors top to bottom from the panel origin, each as wide as the larger of the
        /// panel width and EditPanelMinWidth; e.g. a 300-pixel panel with a minimum of 450 gives
        /// 450-wide editors, and the auto-scrolling panel can scroll sideways. Each editor sets its
        /// own height through AutoResize before the next is placed below it.
        /// </summary>
        private void AutoOrderControls()
        {
            int x = 0;
            int y = 0;
            foreach (ItemSpecificEditor editor in _ItemSpecificEditors.Values)
            {
                editor.Left = x;
                editor.Top = y;
                editor.Width = Math.Max(pnlEditors.Width, EditPanelMinWidth);
                editor.AutoResize();
                editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                y += editor.Height;
            }
        }

        /// <summary>
        /// Places only the first editor at the top at panel width and stops; with no editors it
        /// does nothing.
        /// </summary>
        private void lnkNav_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            int x = 0;
            int y = 0;
            if (_ItemSpecificEditors.Values.Count == 0)
                return;
            foreach (ItemSpecificEditor editor in _ItemSpecificEditors.Values)
            {
                editor.Left = x;
                editor.Top = y;
                editor.Width = pnlEditors.Width;
                editor.AutoResize();
                editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                y += 20;
                break;
            }
        }

        private void editor_ChangingCaption(object sender, ItemSpecificEditor.ChangingCaptionEventArgs e)
        {
            // Only changes that ask for a message are checked and re-keyed; otherwise the
            // dictionary keeps the old caption as the key.
            if (e.DisplayMessage == false)
                return;

            ItemSpecificEditor editor = (ItemSpecificEditor)sender;
            // Any caption already present as a key cancels the change, compared case-sensitively,
            // so "color" is accepted beside an existing "Color".
            if (_ItemSpecificEditors.ContainsKey(e.NewCaption))
            {
                e.Cancel = true;
            }
            else
            {
                // Re-keys the editor under its new caption so later lookups, removals and saves
                // use the new name.
                _ItemSpecificEditors.Remove(e.OrgCaption);
                _ItemSpecificEditors.Add(e.NewCaption, editor);
            }
        }

        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Only the designer components are released here; child controls such as the panel and
            // its editors are disposed by the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private UltraFormattedLinkLabel lnkNav;
        private UltraPanel pnlEditors;

        /// <summary>
        /// Builds the link strip docked at the top and the auto-scrolling editor panel filling the
        /// rest; the panel is added first so the later-added link claims the top edge before the
        /// panel fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lnkNav = new UltraFormattedLinkLabel();
            this.pnlEditors = new UltraPanel();
            this.pnlEditors.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnkNav
            // 
            this.lnkNav.Dock = DockStyle.Top;
            this.lnkNav.Name = "lnkNav";
            this.lnkNav.Size = new Size(400, 18);
            this.lnkNav.TabIndex = 0;
            this.lnkNav.LinkClicked += this.lnkNav_LinkClicked;
            // 
            // pnlEditors
            // 
            this.pnlEditors.AutoScroll = true;
            this.pnlEditors.Dock = DockStyle.Fill;
            this.pnlEditors.Name = "pnlEditors";
            this.pnlEditors.TabIndex = 1;
            // 
            // ItemSpecificsEditor
            // 
            this.Controls.Add(this.pnlEditors);
            this.Controls.Add(this.lnkNav);
            this.Name = "ItemSpecificsEditor";
            this.Size = new Size(400, 300);
            this.pnlEditors.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
