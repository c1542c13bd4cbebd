/*
 * Keeps WinForms controls, toolbar tools and formatted link labels in line with the current user's
 * access rights, and re-applies a restriction whenever outside code changes one of them. Each
 * Watch method registers a component once in a shared dictionary, with a watch-info object that
 * holds the original state and the restrictions. It then applies the restriction at once and
 * subscribes to a change event. The event handlers look the sender up in that dictionary and
 * re-run the matching update. One _IsUpdatingRestrictions flag is raised around every change made
 * here, so the events those changes raise are ignored instead of recursing. Dispose detaches the
 * handlers and empties the dictionary.
 */
using ElviZa.BLL.Managers;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
    // this class protects toolstrip items with disabling if watched and user is missing rights on toolitems
    // it also protects a ultralinklabel by value watch if target is disabled by users priviledges
    public class AppUserPermissionControlHelper
    {
        #region Watch Classes

        private enum WatchMode
        {
            Control,
            UltraToolbarsManager,
            Link,
        }

        private class WatchControlInfo : WatchInfoBase
        {
            /// <summary>
            /// Controls that HandleControlsEnable leaves untouched; this stays null when
            /// WatchControls gets no exclusion array.
            /// </summary>
            public List<Control> ExcludeControls { get; set; }
            /// <summary>
            /// Enabled state recorded the first time a control is forced off. It is only recorded
            /// while the control is enabled, so every stored value is true.
            /// </summary>
            public Dictionary<Control, bool> OriginalEnabledByControl { get; set; }
        }

        private class WatchLinkInfo : WatchInfoBase
        {
            public string OriginalValue { get; set; }
            /// <summary>
            /// Explicit restriction entries for the label; each update denies every known
            /// identifier that has no entry here.
            /// </summary>
            public AppUserPermissionRestrictionsCollection Restrictions { get; set; }
        }

        private class WatchToolbarInfo : WatchInfoBase
        {
            /// <summary>
            /// Snapshot of each tool's SharedProps.Enabled, taken when watching starts.
            /// UpdateToolbarToolsWithRestrictions ANDs it with the right, so a tool that was
            /// disabled at that moment stays disabled even with ReadWrite.
            /// </summary>
            public Dictionary<string, bool> OriginalEnabledByToolKey { get; set; }
            /// <summary>
            /// Explicit restriction entries; each update denies by default any toolbar identifier
            /// missing here.
            /// </summary>
            public AppUserPermissionRestrictionsCollection Restrictions { get; set; }
        }

        /// <summary>
        /// Common base stored as the dictionary value. Each Get...Info cast throws
        /// InvalidCastException when the entry belongs to another watch kind, so callers check the
        /// type with is first.
        /// </summary>
        private class WatchInfoBase
        {
            public WatchControlInfo GetControlInfo()
            {
                return (WatchControlInfo)this;
            }

            public WatchLinkInfo GetLinkInfo()
            {
                return (WatchLinkInfo)this;
            }

            public WatchToolbarInfo GetToolbarInfo()
            {
                return (WatchToolbarInfo)this;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Re-entrancy guard shared by all watched components. While it is true, every change
        /// handler returns at once, so the Enabled, Value and tool changes made by this class do
        /// not start another update. Because it is shared, a change on one component during another
        /// component's update is ignored as well.
        /// </summary>
        private bool _IsUpdatingRestrictions;
        /// <summary>
        /// One entry per watched component. The runtime type of the value records which Watch
        /// method registered it and so which event handler was attached. A component can be
        /// registered only once; a second Watch call throws.
        /// </summary>
        private Dictionary<System.ComponentModel.Component, WatchInfoBase> _WatchedControlsByPrivileges = new Dictionary<System.ComponentModel.Component, WatchInfoBase>();

        #endregion

        /// <summary>
        /// Always reports true and ignores assignments; WatchControls passes this value on to the
        /// access-right lookup.
        /// </summary>
        public bool IgnoreControlIdentifierNotFound
        {
            get { return true; }
            set { /* unused */ }
        }

        /// <param name="x_DetailMessage">an extra message to show a detail</param>
        public static void ShowUserNotAllowedAdvice(string x_DetailMessage)
        {
        }

        /// <summary>
        /// Only a right other than ReadWrite leads to disabling, and only then is EnabledChanged
        /// subscribed. A fully permitted control is registered but never touched afterwards.
        /// </summary>
        public void WatchControls(Control x_Control, Control[] x_ExcludeControls, AppUsersPermissions x_Permission)
        {
            if (!this._WatchedControlsByPrivileges.ContainsKey(x_Control))
            {
                WatchControlInfo newWi = new WatchControlInfo();
                this._WatchedControlsByPrivileges.Add(x_Control, newWi);

                newWi.OriginalEnabledByControl = new Dictionary<Control, bool>();

                if (x_ExcludeControls != null)
                {
                    if (newWi.ExcludeControls == null)
                        newWi.ExcludeControls = new List<Control>();
                    foreach (Control ctrl in x_ExcludeControls)
                        newWi.ExcludeControls.Add(ctrl);
                }

                // The control's Name is used as the identifier, so renaming the control changes
                // which restriction applies to it.
                AppUsersAccessRight accessRight = AppUserPermissionIdentifiersHelper.GetAccessRightByPermissionAndControlIdentifier(x_Permission, x_Control.Name, this.IgnoreControlIdentifierNotFound);

                if (accessRight != AppUsersAccessRight.ReadWrite)
                {
                    // disable now and keep it disabled if someone enables it again
                    this.HandleControlsEnable(x_Control, newWi, true);
                    // This is subscribed after the first disable, so that initial change raises no
                    // event here. A later enabling from outside reaches ctrl_EnabledChanged, which
                    // turns the control off again.
                    x_Control.EnabledChanged += new EventHandler(ctrl_EnabledChanged);
                }
            }
            else
            {
                // Registering the same control twice is rejected with an exception rather than
                // overwriting its recorded state.
                throw new ApplicationException(String.Format("Fehlendes Recht für das Tool/Untermenü {0} ist nicht möglich.\n\rBitte Programmierer informieren!", x_Control));
            }
        }

        public void WatchLink(UltraFormattedLinkLabel x_Link, AppUserPermissionRestrictionsCollection x_Restrictions)
        {
            x_Link.ValueChanged += new EventHandler(x_Link_ValueChanged);

            if (this._WatchedControlsByPrivileges.ContainsKey(x_Link))
            {
                throw new ApplicationException(String.Format("Fehlendes Recht für das Tool/Untermenü {0} ist nicht möglich.\n\rBitte Programmierer informieren!", x_Link));
            }

            WatchLinkInfo newWi = new WatchLinkInfo();
            this._WatchedControlsByPrivileges.Add(x_Link, newWi);

            newWi.OriginalValue = Convert.ToString(x_Link.Value);
            // set restrictions as property and attach change handling
            newWi.Restrictions = x_Restrictions;
            // Applies the restrictions immediately; x_Link_ValueChanged repeats this whenever
            // outside code sets a new Value.
            this.UpdateLinkValueWithRestrictions(x_Link, newWi);
        }

        public void WatchToolBar(UltraToolbarsManager x_Toolbar, AppUserPermissionRestrictionsCollection x_Restrictions)
        {
            x_Toolbar.PropertyChanged += ToolBar_PropertyChanged;

            if (this._WatchedControlsByPrivileges.ContainsKey(x_Toolbar))
            {
                throw new ApplicationException(String.Format("Fehlendes Recht für das Tool/Untermenü {0} ist nicht möglich.\n\rBitte Programmierer informieren!", x_Toolbar));
            }

            WatchToolbarInfo newWi = new WatchToolbarInfo();
            this._WatchedControlsByPrivileges.Add(x_Toolbar, newWi);

            // The snapshot must be taken before the first update. The update itself switches tools
            // off, and a later snapshot would record those tools as originally disabled.
            newWi.OriginalEnabledByToolKey = this.GetEnabledByToolsKey(x_Toolbar);

            // set restrictions as property and attach change handling
            newWi.Restrictions = x_Restrictions;
            this.UpdateToolbarToolsWithRestrictions(x_Toolbar, newWi);
        }

        /// <summary>
        /// With x_WatchEnabledAndDontReset false it restores the recorded state. With true it
        /// records the state of a control that is currently enabled and then forces it off, and it
        /// does nothing to a control that is already disabled. Example: an enabled control is
        /// stored as true and set to false; a second call finds it disabled and changes nothing.
        /// </summary>
        private void HandleControlsEnable(Control x_Control, WatchControlInfo x_Wi, bool x_WatchEnabledAndDontReset)
        {
            // The exclusion list is checked against the control passed in, which for every caller
            // here is the watched control itself.
            if (x_Wi.ExcludeControls != null && x_Wi.ExcludeControls.Contains(x_Control))
                return;

            if (x_Wi.OriginalEnabledByControl == null)
                x_Wi.OriginalEnabledByControl = new Dictionary<Control, bool>();

            if (!x_WatchEnabledAndDontReset)
            {
                // restore the orig enabled value
                bool originalEnabled;
                if (x_Wi.OriginalEnabledByControl.TryGetValue(x_Control, out originalEnabled))
                    x_Control.Enabled = originalEnabled;
            }
            else if (x_Control.Enabled)
            {
                // first store the orig enabled value
                if (!x_Wi.OriginalEnabledByControl.ContainsKey(x_Control))
                    x_Wi.OriginalEnabledByControl.Add(x_Control, x_Control.Enabled);

                // now disable if watched and no permission
                x_Control.Enabled = false;
            }
        }

        #region Data Methods

        /// <summary>
        /// handle the incomming restrictions in this method to find all missing tool. after searching 
        /// it can be assumed, that the searched restrictions are not present therefore denied
        /// </summary>
        private void CheckAllControlIndentifiersConsidered(List<string> x_AllControlIdentifiers, AppUserPermissionRestrictionsCollection x_Restrictions)
        {
            // Removes, in place, every identifier that has an explicit entry, leaving only the
            // unconfigured ones. Example: identifiers A, B and C with an entry for B leave A and
            // C, which the callers then add with right None and so deny.
            foreach (ControlIdentPermissionRightPair restricted in x_Restrictions)
            {
                string ident = restricted.ControlIdentifier;

                // RemoveAll drops every copy of the identifier, so repeated identifiers in the
                // source list go as well.
                x_AllControlIdentifiers.RemoveAll(delegate(string p) { return p == ident; });
            }
        }

        #endregion

        /// <summary>
        /// Reads SharedProps.Enabled once for each distinct key. GetAllToolKeys drops repeated
        /// keys, so Dictionary.Add here never sees the same key twice.
        /// </summary>
        private Dictionary<string, bool> GetEnabledByToolsKey(UltraToolbarsManager x_Toolbar)
        {
            Dictionary<string, bool> result = new Dictionary<string, bool>();

            foreach (string toolKey in GetAllToolKeys(x_Toolbar))
            {
                bool enabled = x_Toolbar.Tools[toolKey].SharedProps.Enabled;

                result.Add(toolKey, enabled);
            }
            return result;
        }

        /// <summary>
        /// Returns the keys in the order the Tools collection yields them, with each key listed
        /// once.
        /// </summary>
        public static List<string> GetAllToolKeys(UltraToolbarsManager x_Toolbar)
        {
            List<string> result = new List<string>();

            foreach (ToolBase toolb in x_Toolbar.Tools)
            {
                if (!result.Contains(toolb.Key))
                    result.Add(toolb.Key);
            }

            return result;
        }

        /// <summary>
        /// Scans the label's Value for a '&lt;' followed by 'a', '/h', 'hr' or 'ha'. A tag whose
        /// third character is 'h' starts a capture eight characters after its '&lt;', and the scan
        /// then jumps to the next '&gt;'. Any other matching tag ends the capture just before its
        /// '&lt;'. Each time the start is at or before the end, that inclusive span is added to the
        /// result.
        /// </summary>
        private List<string> ExtractLinks(UltraFormattedLinkLabel x_Link)
        {
            List<string> result = new List<string>();
            string linkValue = Convert.ToString(x_Link.Value);
            int ipos = 0;
            int iposStart = 0;
            // Until a closing-style tag is found, the end marker is the last character, so a
            // capture opened first runs to the end of the string.
            int iposEnd = linkValue.Length - 1;

            while (ipos < linkValue.Length)
            {
                // search tag start
                char ch = linkValue[ipos];
                char chNext;

                if (ipos < linkValue.Length - 1)
                {
                    bool tagOpen = false;

                    chNext = linkValue[ipos + 1];

                    if (ch == '<'
                        && (
                            chNext == 'a'
                            || (chNext == '/' && ipos < linkValue.Length - 2 && linkValue[ipos + 2] == 'h')
                            || (chNext == 'h' && ipos < linkValue.Length - 2 && linkValue[ipos + 2] == 'r')
                            || (chNext == 'h' && ipos < linkValue.Length - 2 && linkValue[ipos + 2] == 'a')
                            )
                        )
                    {
                        // Example: a '<' at index 10 whose third character is 'h' sets the start
                        // to 18. With the end still at its initial last index, the characters from
                        // 18 to the end are captured.
                        if (ipos < linkValue.Length - 2 && linkValue[ipos + 2] == 'h')
                        {
                            iposStart = ipos + 8;
                            tagOpen = true;
                        }
                        else
                        {
                            if (chNext == '/' || chNext == 'h' || chNext == 'a')
                            {
                                iposEnd = ipos - 1;

                                tagOpen = false;
                            }
                            else
                            {
                                throw new ApplicationException("Hier hätte das Programm eigentlich nicht vorbeikommen sollen. \n\rBitte Programmierer informieren!");
                            }
                        }

                        // Start and end persist across tags, so a span can be added both after an
                        // opening tag and after the next closing tag. When the start lies past the
                        // end, nothing is added.
                        if (iposStart <= iposEnd)
                            result.Add(linkValue.Substring(iposStart, iposEnd - iposStart + 1));

                        if (tagOpen)
                        {
                            // Leaves ipos on the '>', or at the length if none follows; the
                            // increment at the bottom of the loop then steps past it.
                            while (ipos < linkValue.Length)
                            {
                                if (linkValue[ipos] == '>')
                                    break;
                                ipos++;
                            }
                        }
                    }
                }
                if (ipos >= linkValue.Length)
                {
                    break;
                }

                ipos++;
            }

            return result;
        }

        /// <summary>
        /// Builds the full restriction list from the explicit entries plus every known restriction
        /// identifier that has none, added with right None. Each identifier that is not ReadWrite
        /// and also appears among the label's extracted links has its tag rewritten by
        /// DisableLinks. With null restrictions, every known identifier is denied.
        /// </summary>
        private void UpdateLinkValueWithRestrictions(UltraFormattedLinkLabel x_Link, WatchLinkInfo x_Wi)
        {
            List<string> restrictedControlIds = new List<string>();
            restrictedControlIds.AddRange(GeneralUsersPermissionsNames.GetAllRestrictionControlIdentifiers());

            x_Wi.Restrictions = x_Wi.Restrictions ?? new AppUserPermissionRestrictionsCollection();

            this.CheckAllControlIndentifiersConsidered(restrictedControlIds, x_Wi.Restrictions);

            List<ControlIdentPermissionRightPair> allRestrictions = new List<ControlIdentPermissionRightPair>(x_Wi.Restrictions);
            foreach (string ident in restrictedControlIds)
            {
                // The defaults carry a fixed permission value, but only Right and
                // ControlIdentifier are read afterwards.
                allRestrictions.Add(new ControlIdentPermissionRightPair(
                    ident, AppUsersPermissions.AccessToAuctionStudio, AppUsersAccessRight.None));
            }

            List<string> links = this.ExtractLinks(x_Link);
            string linkValue = Convert.ToString(x_Link.Value);

            foreach (ControlIdentPermissionRightPair restricted in allRestrictions)
            {
                // A second rewrite for the same identifier finds no "<id>" left, so repeated
                // entries change nothing more.
                if (restricted.Right != AppUsersAccessRight.ReadWrite && links.Contains(restricted.ControlIdentifier))
                    linkValue = this.DisableLinks(linkValue, restricted.ControlIdentifier);
            }

            // The flag makes x_Link_ValueChanged ignore the event this assignment raises. The
            // value is written only when the text actually changed.
            this._IsUpdatingRestrictions = true;
            if (linkValue != Convert.ToString(x_Link.Value))
                x_Link.Value = linkValue;
            this._IsUpdatingRestrictions = false;
        }

        /// <summary>
        /// Uses the same default-deny merge as for links, but takes the identifiers from the
        /// toolbar itself. Each tool that exists gets Enabled set to its snapshot AND (right is
        /// ReadWrite). Example: snapshot true with right Read gives false; snapshot false with
        /// ReadWrite gives false; a tool missing from the snapshot counts as originally enabled.
        /// </summary>
        private void UpdateToolbarToolsWithRestrictions(UltraToolbarsManager x_Toolbar, WatchToolbarInfo x_Wi)
        {
            List<string> restrictedControlIds = ControlIdentifiersHelper.GetControlIdentifierListByControl(x_Toolbar);

            x_Wi.Restrictions = x_Wi.Restrictions ?? new AppUserPermissionRestrictionsCollection();

            this.CheckAllControlIndentifiersConsidered(restrictedControlIds, x_Wi.Restrictions);

            List<ControlIdentPermissionRightPair> allRestrictions = new List<ControlIdentPermissionRightPair>(x_Wi.Restrictions);
            foreach (string ident in restrictedControlIds)
            {
                allRestrictions.Add(new ControlIdentPermissionRightPair(
                    ident, AppUsersPermissions.AccessToAuctionStudio, AppUsersAccessRight.None));
            }

            this._IsUpdatingRestrictions = true;
            // The flag spans the whole loop because every SharedProps.Enabled assignment can raise
            // the manager's PropertyChanged.
            foreach (ControlIdentPermissionRightPair restricted in allRestrictions)
            {
                // Identifiers without a matching tool are skipped, so the collection may list
                // identifiers that this toolbar lacks.
                if (!x_Toolbar.Tools.Exists(restricted.ControlIdentifier))
                    continue;

                bool originalEnabled;
                if (x_Wi.OriginalEnabledByToolKey == null || !x_Wi.OriginalEnabledByToolKey.TryGetValue(restricted.ControlIdentifier, out originalEnabled))
                    originalEnabled = true;

                // When several entries name the same tool, the last one in allRestrictions
                // decides.
                x_Toolbar.Tools[restricted.ControlIdentifier].SharedProps.Enabled = originalEnabled && restricted.Right == AppUsersAccessRight.ReadWrite;
            }
            this._IsUpdatingRestrictions = false;
        }

        /// <summary>
        /// Renames the tag "&lt;id&gt;" by appending a fixed suffix inside the brackets. Every
        /// occurrence is replaced, and text not written exactly as "&lt;id&gt;" is left as it is.
        /// </summary>
        private string DisableLinks(string x_LinkValue, string x_LinkRefToDisable)
        {
            return x_LinkValue.Replace(String.Format("<{0}>", x_LinkRefToDisable), String.Format("<{0}_3F39E9>", x_LinkRefToDisable));
        }


        #region Event Handling

        /// <summary>
        /// ToolBar PropertyChanged
        /// 
        /// the event is created to be able to set the view again according to the enable/disable tool
        /// permission restrictions.
        /// </summary>
        private void ToolBar_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The assignments in UpdateToolbarToolsWithRestrictions raise this event themselves,
            // so it must return while such an update runs.
            if (this._IsUpdatingRestrictions)
                return;   // prevent endless loop

            this._IsUpdatingRestrictions = true;

            UltraToolbarsManager toolbar = sender as UltraToolbarsManager;
            WatchInfoBase wi;
            if (toolbar != null && this._WatchedControlsByPrivileges.TryGetValue(toolbar, out wi))
            {
                // Re-applying resets every listed tool to its start-up snapshot ANDed with its
                // right. A tool enabled from outside after watching began is therefore switched
                // off again if its snapshot was false.
                if (wi is WatchToolbarInfo)
                {
                    if (e.ChangeInfo.Source is ToolBase)
                    {
                        ToolBase tool = (ToolBase)e.ChangeInfo.Source;
                        
                        // ignore new created market menu entries
                        AlwaysAllowedToolNames toolname;
                        // Keys that parse as an AlwaysAllowedToolNames member skip re-applying.
                        // The flag is lowered before this early return so that later events are
                        // handled again.
                        if (Enum.TryParse(tool.Key, out toolname))
                        {
                            this._IsUpdatingRestrictions = false;
                            return;
                        }

                        // A change on a tool without an explicit restriction entry re-applies the
                        // restrictions and also shows an error.
                        if (wi.GetToolbarInfo().Restrictions.Any(delegate(ControlIdentPermissionRightPair rest) { return rest.ControlIdentifier == tool.Key; }))
                            UpdateToolbarToolsWithRestrictions(toolbar, (WatchToolbarInfo)wi);
                        else
                        {
                            UpdateToolbarToolsWithRestrictions(toolbar, (WatchToolbarInfo)wi);
                            Helpers.ErrorDialog.ShowError("Permission restriction check coulnt find a match for the tool with key:\n\r "
                            + tool.Key,
                            "Error in Logic: Benutzerrechtsprüfung für Tool", true);
                        }
                    }
                    else
                    {
                        // Changes that do not come from a single tool, for example on the manager
                        // itself, also re-apply all restrictions.
                        UpdateToolbarToolsWithRestrictions(toolbar, (WatchToolbarInfo)wi);
                    }
                }
                else
                {
                    Helpers.ErrorDialog.ShowError("Permission restriction helper got wrong watchinfoclass in watchedlist.\n\rContrtol: "
                    + sender,
                    "Error in Code: Benutzerrechtsprüfung für Tool", true);
                }
            }
            else
            {
                // Reached for an unwatched or non-toolbar sender; the dialog reports the failed
                // lookup.
                Helpers.ErrorDialog.ShowError("Permission restriction helper didnt find the control in watchedlist.\n\rContrtol: "
                + sender
                + "; is in list = " + (toolbar != null && this._WatchedControlsByPrivileges.TryGetValue(toolbar, out wi)),
                "Error in Code: Benutzerrechtsprüfung für Link", true);
            }

            this._IsUpdatingRestrictions = false;
        }

        void x_Link_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            UltraFormattedLinkLabel ctrl = sender as UltraFormattedLinkLabel;
            WatchInfoBase wi;

            if (ctrl != null && this._WatchedControlsByPrivileges.TryGetValue(ctrl, out wi))
            {
                if (wi is WatchLinkInfo)
                {
                    if (Convert.ToString(ctrl.Value).Contains(e.LinkRef))
                    {
                        AppUserPermissionControlHelper.ShowUserNotAllowedAdvice(e.LinkRef);
                    }
                    else
                    {
                        Helpers.ErrorDialog.ShowError("Permission restriction helper didnt find the link in ultralinklabel text value.\n\rUltraLinkLabel: "
                        + ctrl.Name
                        + "\n\rLink:" + e.LinkRef,
                        "Error in Logic: Benutzerrechtsprüfung für Link", true);
                    }
                }
                else
                {
                    Helpers.ErrorDialog.ShowError("Permission restriction helper got wrong watchinfoclass in watchedlist.\n\rUltraLinkLabel: "
                    + ctrl.Name
                    + "\n\rlicked link:" + e.LinkRef,
                    "Error in Code: Benutzerrechtsprüfung für Link", true);
                }
            }
            else
            {
                Helpers.ErrorDialog.ShowError("Permission restriction helper didnt find the link in watchedlist.\n\rUltraLinkLabel: "
                + ctrl.Name
                + "\n\rlicked link:" + e.LinkRef
                + "; is in list = " + (ctrl != null && this._WatchedControlsByPrivileges.TryGetValue(ctrl, out wi)),
                "Error in Code: Benutzerrechtsprüfung für Link", true);
            }
        }

        /// <summary>
        /// Re-runs the link rewrite when outside code sets a new Value, so restricted tags are
        /// disabled again after every text change. Restrictions are not null for a label registered
        /// by WatchLink, because the first update replaced null with an empty collection.
        /// </summary>
        void x_Link_ValueChanged(object sender, EventArgs e)
        {
            if (this._IsUpdatingRestrictions)
                return;   // prevent endless loop

            this._IsUpdatingRestrictions = true;

            UltraFormattedLinkLabel ctrl = sender as UltraFormattedLinkLabel;
            WatchInfoBase wi;

            if (ctrl != null && this._WatchedControlsByPrivileges.TryGetValue(ctrl, out wi))
            {
                if (wi is WatchLinkInfo)
                {
                    WatchLinkInfo wlink = wi as WatchLinkInfo;

                    if (wlink != null && wlink.Restrictions != null)
                        this.UpdateLinkValueWithRestrictions(ctrl, wlink);
                }
                else
                {
                    Helpers.ErrorDialog.ShowError("Permission restriction helper got wrong watchinfoclass in watchedlist.\n\rUltraLinkLabel: "
                    + ctrl.Name,
                    "Error in Code: Benutzerrechtsprüfung für Link", true);
                }
            }
            else
            {
                Helpers.ErrorDialog.ShowError("Permission restriction helper didnt find the link in watchedlist.\n\rUltraLinkLabel: "
                + ctrl.Name
                + "; is in list = " + (ctrl != null && this._WatchedControlsByPrivileges.TryGetValue(ctrl, out wi)),
                "Error in Code: Benutzerrechtsprüfung für Link", true);
            }

            this._IsUpdatingRestrictions = false;
        }

        private void ctrl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        void ctrl_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (this._IsUpdatingRestrictions)
                return; // prevent endless loop

            if (sender is Control)
            {
                this._IsUpdatingRestrictions = true;   // prevent endless loop
                WatchInfoBase wi;

                if (this._WatchedControlsByPrivileges.TryGetValue((Control)sender, out wi))
                {
                    if (wi is WatchControlInfo)
                    {
                        WatchControlInfo cwi = (WatchControlInfo)wi;
                        this.HandleControlsEnable((Control)sender, cwi, true);
                    }
                    else
                    {
                        Helpers.ErrorDialog.ShowError("Permission restriction helper got wrong watchinfoclass in watchedlist.\n\rControl: "
                        + ((Control)sender).Name,
                        "Error in Code: Benutzerrechtsprüfung für Control", true);
                    }
                }
                else
                {
                    Helpers.ErrorDialog.ShowError("Permission restriction helper didnt find the control in watchedlist.\n\rControl: "
                    + ((Control)sender).Name
                    + "; is in list = " + this._WatchedControlsByPrivileges.TryGetValue((Control)sender, out wi),
                    "Error in Code: Benutzerrechtsprüfung für Control", true);
                }

                this._IsUpdatingRestrictions = false;
            }
        }

        /// <summary>
        /// Fires both when the control is enabled and when it is disabled; HandleControlsEnable
        /// acts only when the control is enabled and turns it off again. The Enabled = false it
        /// sets raises this event once more, and that call returns at the guard.
        /// </summary>
        private void ctrl_EnabledChanged(object sender, EventArgs e)
        {
            if (this._IsUpdatingRestrictions)
                return; // prevent endless loop

            if (sender is Control)
            {
                this._IsUpdatingRestrictions = true;       // prevent endless loop
                WatchInfoBase wi;

                if (this._WatchedControlsByPrivileges.TryGetValue((Control)sender, out wi))
                {
                    if (wi is WatchControlInfo)
                    {
                        WatchControlInfo cwi = (WatchControlInfo)wi;
                        this.HandleControlsEnable((Control)sender, cwi, true);
                    }
                    else
                    {
                        Helpers.ErrorDialog.ShowError("Permission restriction helper got wrong watchinfoclass in watchedlist.\n\rControl: "
                        + ((Control)sender).Name,
                        "Error in Code: Benutzerrechtsprüfung für Control", true);
                    }
                }
                else
                {
                    Helpers.ErrorDialog.ShowError("Permission restriction helper didnt find the control in watchedlist.\n\rControl: "
                    + ((Control)sender).Name
                    + "; is in list = " + this._WatchedControlsByPrivileges.TryGetValue((Control)sender, out wi),
                    "Error in Code: Benutzerrechtsprüfung für Control", true);
                }

                this._IsUpdatingRestrictions = false;
            }
        }

#endregion

        /// <summary>
        /// Stops watching (FMdiStockItems.Dispose calls it): the handlers come off every watched
        /// control, link and toolbar, and the list of watched ones is emptied.
        /// </summary>
        public void Dispose()
        {
            // The watch-info type selects which handler to remove, matching what each Watch method
            // attached. Removing an EnabledChanged handler that was never added, as for a
            // ReadWrite control, has no effect.
            foreach (KeyValuePair<System.ComponentModel.Component, WatchInfoBase> watched in this._WatchedControlsByPrivileges)
            {
                if (watched.Value is WatchLinkInfo)
                    ((UltraFormattedLinkLabel)watched.Key).ValueChanged -= x_Link_ValueChanged;
                else if (watched.Value is WatchToolbarInfo)
                    ((UltraToolbarsManager)watched.Key).PropertyChanged -= ToolBar_PropertyChanged;
                else if (watched.Key is Control)
                    ((Control)watched.Key).EnabledChanged -= ctrl_EnabledChanged;
            }
            // Emptying the dictionary lets the same components be watched again later.
            this._WatchedControlsByPrivileges.Clear();
        }
    }
}
