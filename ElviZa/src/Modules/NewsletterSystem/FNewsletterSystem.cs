/*
 * Runs the newsletter window. On load it reads every newsletter project, with its recipient group
 * and recipients, and every recipient group from the database, then builds the project tree and
 * the group tree from them. Selecting a node, clicking the explorer bar or applying changes calls
 * SelectControl, which casts the selected node's Tag to an entity and initialises the panes for
 * it. The four fields hold the shared state: the two loaded collections, the active project, and
 * the group last loaded into the group pane, which is passed by ref so that pane can replace it.
 * Sending starts from the protocol pane's ClickSendMails event, which fills the active project's
 * recipients from its group's filter when it has none and passes them to the protocol pane.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinToolbars;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinTree;
using System.Drawing;
using Utils;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Main newsletter window. Two trees on the left pick what is shown, and ShowPanel keeps
    /// exactly one matching pane visible in pnlParent.
    /// </summary>
    public partial class FNewsletterSystem : ElviZa.Forms.FBase
    {
        #region Members

        /// <summary>
        /// Filled once in the Load handler. Projects added or deleted in this form are also added
        /// to or removed from it, and SaveProjects saves the whole collection. SaveActiveProject
        /// hands it by ref to the information pane, which may replace it.
        /// </summary>
        private EntityCollection<NewsletterProjectEntity> _Projects;
        /// <summary>
        /// Set by SelectControl and by SaveActiveProject, and null until a project node has been
        /// selected. pnlReceiver_CountReceiver, the double-click handler and InitializeMailShipping
        /// read it without a check.
        /// </summary>
        private NewsletterProjectEntity _ActiveProject;

        /// <summary>
        /// Holds every group, but UpdateTreeViews adds nodes only for groups flagged System, so the
        /// Count checks in the click handlers also count groups that have no node.
        /// </summary>
        private EntityCollection<NewsletterGroupEntity> _ReceiverGroups;
        /// <summary>
        /// Passed by ref to pnlReceiverGroups.Init so that pane can replace it;
        /// pnlNewsletterInformation_ReceiverGroupTextChanged writes it back into the selected group
        /// node.
        /// </summary>
        private NewsletterGroupEntity _ReceiverGroupLoaded;

        #endregion

        #region Constructor


        /// <summary>
        /// Only builds and wires the controls; no data is read here.
        /// </summary>
        public FNewsletterSystem()
        {
            InitializeComponent();
        }

        #endregion

        #region Panel Handling

        private void pnlProtocol_ClickSendMails(object sender, EventArgs e)
        {
            // The send path reads _ActiveProject, so a project node must have been selected before
            // this event fires.
            InitializeMailShipping();
        }

        /// <summary>
        /// Handles the CountReceiver event of pnlReceiver. The group and e-mail panes are
        /// initialised only when at least one recipient row is loaded.
        /// </summary>
        private void pnlReceiver_CountReceiver(object sender, EventArgs e)
        {
            //Is invoked when selecting another receivergroup
            //-----------------------------------
            if (pnlReceiver.RowCount > 0)
            {
                // Label such as "Empfänger (12)" when 12 rows are loaded.
                var grpData = pnlReceiver.Headline + " (" + pnlReceiver.RowCount + ")";
                // The ref lets the group pane replace _ReceiverGroupLoaded, and grpData is the
                // headline text it receives.
                pnlReceiverGroups.Init(_Projects, ref _ReceiverGroupLoaded, grpData);
                // Gets _ActiveProject as SelectControl last set it, or null if no project node has
                // been selected yet.
                pnlHtmlMessage.Init(_ActiveProject);
            }
            else
            {
                // With no rows, neither pane is initialised, so both keep what they showed before.
                ShowMessageBox("Bevor der Newsletter bestätigt werden kann, müssen noch Empfänger ausgewählt werden!");
            }
        }

        /// <summary>
        /// Assumes a node is selected in tvwReceiverGroups; with no selection, SelectedNodes[0]
        /// throws.
        /// </summary>
        private void pnlNewsletterInformation_ReceiverGroupTextChanged(object sender, EventArgs e)
        {
            // Tag is set first so later casts of this node's Tag, as in SelectControl, get the
            // group the pane may have replaced. A null _ReceiverGroupLoaded makes the Name read on
            // the next line throw.
            tvwReceiverGroups.SelectedNodes[0].Tag = _ReceiverGroupLoaded;

            tvwReceiverGroups.SelectedNodes[0].Text = _ReceiverGroupLoaded.Name;
            // The row count is added to the node text only for this headline.
            // RecipientsPane.Headline always returns "Empfänger", so with that pane the count is
            // not added.
            if (pnlReceiver.Headline == "personalisiertes Rundschreiben" && pnlReceiver.RowCount > 0)
            {
                // For example, node text "Group A" with 12 loaded rows becomes "Group A (12)".
                tvwReceiverGroups.SelectedNodes[0].Text += " (" + pnlReceiver.RowCount + ")";
            }
        }

        #endregion

        #region

        #region Events

        private void tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ApplyChanges":
                    // Saving runs before SelectControl, so the panes are initialised again from
                    // the project the information pane returned.
                    SaveActiveProject();
                    SelectControl();
                    break;
                case "SelectionMode":
                    // Re-selects the item that has the same key as the selected group, which fails
                    // if no group is selected or no item has that key.
                    exBarMenu.Items[exBarMenu.SelectedGroup.Key].Selected = true;
                    break;
                default:
                    // Any other tool key only shows this message and changes nothing.
                    MessageBox.Show("Dieser Menüpunkt ist zurzeit nicht implementiert!");
                    break;
            }
        }

        private void FNewsletterSystem_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// _Projects and _ReceiverGroups are set here before any tree is built. Handlers that read
        /// their Count assume the form has loaded.
        /// </summary>
        private void FNewsletterSystem_Load(object sender, EventArgs e)
        {
            // Both collections are loaded before UpdateTreeViews, which iterates them to add the
            // project and group nodes.
            _Projects = LoadProjects();
            _ReceiverGroups = LoadReceiverGroups();
            UpdateTreeViews();
        }

        private void exBarMenu_Click(object sender, EventArgs e)
        {
            if (exBarMenu.SelectedGroup != null)
            {
                // Group key "Newsletter" shows the project tree, and any other group key shows the
                // group tree. SelectControl reads only tvwNewsletter's selection, so the pane
                // follows that tree whichever tree is visible.
                if (exBarMenu.SelectedGroup.Key == "Newsletter")
                {
                    tvwNewsletter.Show();
                    tvwNewsletter.BringToFront();
                    tvwReceiverGroups.Hide();
                }
                else
                {
                    tvwNewsletter.Hide();
                    tvwReceiverGroups.Show();
                    tvwReceiverGroups.BringToFront();
                }
                SelectControl();
            }
        }

        private void tvwNewsletter_AfterSelect(object sender, SelectEventArgs e)
        {
            SelectControl();
        }

        private void tvwNewsletter_MouseClick(object sender, MouseEventArgs e)
        {
            // While there are no projects, any click creates one; once a project exists, clicks do
            // nothing here.
            if (_Projects.Count == 0)
            {
                AddNewNewsletterProject();
            }
        }

        private void tvwNewsletterProjects_DoubleClick(object sender, EventArgs e)
        {
            if (_Projects.Count == 0)
            {
                AddNewNewsletterProject();
            }
            else
            {
                // Checks the rows loaded in pnlReceiver's grid, not the project's stored
                // recipients, so the question also appears when the grid was never filled.
                if (pnlReceiver.RowCount == 0)
                {
                    DialogResult dgr = ShowQuestionDialog("Der Newsletter kann noch nicht gesendet werden, da noch keine Empfänger ausgewählt wurden.\n\nSoll einer angelegt werden?");
                    if (dgr == DialogResult.Yes)
                    {
                        // RecipientsPane.Init opens the filter dialog when the group's filter
                        // relation is new, and otherwise loads the saved filter into its selector.
                        pnlReceiver.Init(_ActiveProject.NewsletterGroup);
                    }
                }
            }
        }

        private void tvwNewsletter_AfterLabelEdit(object sender, NodeEventArgs e)
        {
            // RenameNewsletterProject reads SelectedNodes[0], not the node in the event arguments,
            // so it relies on the edited node being the selected one.
            RenameNewsletterProject();
        }

        private void tvwReceiverGroups_AfterSelect(object sender, SelectEventArgs e)
        {
            // SelectControl reads tvwNewsletter's selection; this tree's selection is read only in
            // SelectControl's "Receiver" branch.
            SelectControl();
        }

        private void tvwReceiverGroups_MouseClick(object sender, MouseEventArgs e)
        {
            // Counts all groups, including those without a node, so when groups exist but none is
            // flagged System, clicks create nothing.
            if (_ReceiverGroups.Count == 0)
            {
                AddNewReceiverGroup();
            }
        }

        private void tvwReceiverGroups_DoubleClick(object sender, EventArgs e)
        {
            if (_ReceiverGroups.Count == 0)
            {
                AddNewReceiverGroup();
            }
        }

        private void ShowBouncedMails()
        {
            // Unlike ShowPanel, this leaves the other panes visible; BringToFront only puts this
            // one on top of them.
            pnlBouncedMails.Show();
            pnlBouncedMails.BringToFront();
        }

        #endregion

        #region Separate Methods

        /// <summary>
        /// Updates the tree view of all TreeViews
        /// </summary>
        private void UpdateTreeViews()
        {
            // Each tree is built only when it is empty, so calling this again does not add nodes
            // twice.
            if (tvwNewsletter.Nodes.Count == 0)
            {
                // The first argument is the node key and the second its text; the key is replaced
                // two lines below.
                var rootNode = tvwNewsletter.Nodes.Add(Properties.Resources.NewsletterSystem_Newsletter_Plural, Properties.Resources.NewsletterSystem_NewNewsletter);
                rootNode.Column0Appearance.Image = Images.Newsletter16;
                // This key matches the Parent.Key that SelectControl and SaveActiveProject switch
                // on.
                rootNode.Key = NodeKeys.NewsletterNodeKeyPrefix;

                // Each project becomes a child of the root through NodeHelpers before the
                // selection is cleared.
                foreach (var project in _Projects)
                {
                    NodeHelpers.AddNewsletterProject(rootNode, project);
                }

                // With no node selected, SelectControl changes no pane until the user picks one.
                tvwNewsletter.SelectedNodes.Clear();
                rootNode.ExpandAll();
            }

            if (tvwReceiverGroups.Nodes.Count == 0)
            {
                // "Empfaenger" is the key that SelectControl's "Receiver" branch compares a node
                // key with.
                var rootNode = tvwReceiverGroups.Nodes.Add("Empfänger", Properties.Resources.NewsletterSystem_NewReceiver);
                rootNode.Column0Appearance.Image = Images.ReceiverGroup16;
                rootNode.Key = "Empfaenger";

                // create an new taks
                //-----------------------
                var newReceiverTaskCategory = rootNode.Nodes.Add("Neue Empfänger anlegen", "");
                // This task node gets no Tag here, so code that casts a selected node's Tag gets
                // null from it.
                newReceiverTaskCategory.Column0Appearance.Image = Images.AutoExport16;
                newReceiverTaskCategory.Key = "Neue Empfaenger anlegen";


                // Only groups flagged System are added as nodes.
                foreach (var group in _ReceiverGroups.Where(t => t.System))
                {
                    NodeHelpers.AddReceiverGroup(rootNode, group);
                }

                rootNode.ExpandAll();
            }
        }

        /// <summary>
        /// All stored projects, each with its recipient group (SelectControl reads it) and its recipients (the
        /// protocol pane sends to them; SendIsFinished reads them).
        /// </summary>
        private EntityCollection<NewsletterProjectEntity> LoadProjects()
        {
            var projects = new EntityCollection<NewsletterProjectEntity>();
            var path = new PrefetchPath2(EntityType.NewsletterProjectEntity);
            path.Add(NewsletterProjectEntity.PrefetchPathNewsletterGroup);
            path.Add(NewsletterProjectEntity.PrefetchPathNewsletterRecipient);
            // A null filter fetches every project row, and the prefetch path fills both relations
            // during this one fetch call.
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(projects, null, path);
            return projects;
        }

        private void SaveProjects()
        {
            // The flags refetch each saved project and do not recurse, so groups and recipients
            // held by the projects are not saved by this call.
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntityCollection(_Projects, true, false);
        }

        private void DeleteProject(NewsletterProjectEntity x_Project)
        {
            // Only this entity is passed to the adapter; its group and recipients are not passed.
            using (var adapter = new DataAccessAdapter())
                adapter.DeleteEntity(x_Project);
        }

        private void SaveProject(NewsletterProjectEntity x_Project)
        {
            // Unlike the other save methods, this goes through the entity's own Save instead of a
            // DataAccessAdapter.
            x_Project.Save();
        }

        private EntityCollection<NewsletterGroupEntity> LoadReceiverGroups()
        {
            var groups = new EntityCollection<NewsletterGroupEntity>();
            // No prefetch path is given, so relations such as FilterReceivers are not fetched
            // along with the groups.
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(groups, null);
            return groups;
        }

        private void SaveReceiverGroups()
        {
            // Uses the same flags as SaveProjects: each group is refetched after saving, and
            // related entities are not saved.
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntityCollection(_ReceiverGroups, true, false);
        }

        private void SaveReceiverGroup(NewsletterGroupEntity x_ReceiverGroup)
        {
            // The true argument refetches the group after the save, which is how
            // AddNewReceiverGroup gets the database-assigned ID used in the node key.
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntity(x_ReceiverGroup, true);
        }

        private void DeleteReceiverGroup(NewsletterGroupEntity x_ReceiverGroup)
        {
            using (var adapter = new DataAccessAdapter())
                adapter.DeleteEntity(x_ReceiverGroup);
        }

        /// <summary>
        /// A new project is stored at once with its own recipient group (so it has its ID, which its node key holds;
        /// SelectControl and the summary pane read the group) and gets its node in the project tree.
        /// </summary>
        private void AddNewNewsletterProject()
        {
            // The group object is created together with the project, so a project created here
            // already has a group when SelectControl or InitializeMailShipping reads
            // NewsletterGroup.
            var project = new NewsletterProjectEntity { DateCreated = DateTime.Now, DateLastModified = DateTime.Now, NewsletterGroup = new NewsletterGroupEntity { DateCreated = DateTime.Now, DateLastModified = DateTime.Now } };
            // Added to _Projects before saving, so the count checks and the next SaveProjects
            // include it even if this Save throws.
            _Projects.Add(project);
            SaveProject(project);
            UpdateProjectTreeNodes(project);
        }

        /// <summary>
        /// Deletes the project of the selected node, from the database, the list and the tree.
        /// </summary>
        private void DeleteNewsletterProject()
        {
            // The database row is deleted first; if that throws, the list and the tree still hold
            // the project.
            var selectedNode = tvwNewsletter.SelectedNodes[0];
            var project = (NewsletterProjectEntity)selectedNode.Tag;
            DeleteProject(project);
            _Projects.Remove(project);
            selectedNode.Remove();
        }

        /// <summary>
        /// The selected node's edited text is the project's new title.
        /// </summary>
        private void RenameNewsletterProject()
        {
            // Assumes the selected node is a project node; the root built in UpdateTreeViews gets
            // no Tag there.
            var selectedNode = tvwNewsletter.SelectedNodes[0];
            var project = (NewsletterProjectEntity)selectedNode.Tag;
            project.Title = selectedNode.Text;
            SaveProject(project);
        }

        /// <summary>
        /// The project's node shows the project (its title); a project without a node gets one.
        /// </summary>
        private void UpdateProjectTreeNodes(NewsletterProjectEntity x_Project)
        {
            // Nodes[0] is the root built in UpdateTreeViews, so the tree must already be built.
            var rootNode = tvwNewsletter.Nodes[0];
            // The key is the prefix followed by the ID; for example, ID 42 gives the prefix plus
            // "42". When no child has that key, a new node is added.
            var projectNode = rootNode.Nodes[NodeKeys.NewsletterNodeKeyPrefix + x_Project.ID];
            if (projectNode == null)
            {
                NodeHelpers.AddNewsletterProject(rootNode, x_Project);
            }
            else
            {
                projectNode.Tag = x_Project;
                projectNode.Text = x_Project.Title;
            }
        }

        /// <summary>
        /// A new group is stored at once (so it has its ID, which its node key holds) and gets its
        /// node in the group tree.
        /// </summary>
        private void AddNewReceiverGroup()
        {
            var receiverGroup = new NewsletterGroupEntity { DateCreated = DateTime.Now, DateLastModified = DateTime.Now };
            _ReceiverGroups.Add(receiverGroup);
            SaveReceiverGroup(receiverGroup);
            UpdateReceiverGroupTreeNodes(receiverGroup);
        }

        /// <summary>
        /// Deletes the group of the selected node, from the database, the list and the tree.
        /// </summary>
        private void DeleteReceiverGroup()
        {
            var selectedNode = tvwReceiverGroups.SelectedNodes[0];
            var receiverGroup = (NewsletterGroupEntity)selectedNode.Tag;
            DeleteReceiverGroup(receiverGroup);
            _ReceiverGroups.Remove(receiverGroup);
            selectedNode.Remove();
        }

        /// <summary>
        /// The selected node's edited text is the group's new name.
        /// </summary>
        private void RenameReceiverGroup()
        {
            var selectedNode = tvwReceiverGroups.SelectedNodes[0];
            var receiverGroup = (NewsletterGroupEntity)selectedNode.Tag;
            receiverGroup.Name = selectedNode.Text;
            SaveReceiverGroup(receiverGroup);
        }

        /// <summary>
        /// The group's node shows the group (its name); a group without a node gets one.
        /// </summary>
        private void UpdateReceiverGroupTreeNodes(NewsletterGroupEntity x_ReceiverGroup)
        {
            var rootNode = tvwReceiverGroups.Nodes[0];
            // Uses the same key scheme with the receiver prefix; a group that already has a node
            // only gets its Tag and Text refreshed.
            var groupNode = rootNode.Nodes[NodeKeys.ReceiverNodeKeyPrefix + x_ReceiverGroup.ID];
            if (groupNode == null)
            {
                NodeHelpers.AddReceiverGroup(rootNode, x_ReceiverGroup);
            }
            else
            {
                groupNode.Tag = x_ReceiverGroup;
                groupNode.Text = x_ReceiverGroup.Name;
            }
        }

        private void AddReceiverFilter()
        {
        }

        private void AddArticleFilter()
        {
        }

        /// <summary>
        /// Chooses the pane from the key of the selected node's parent. Root nodes have no parent,
        /// so the ?. gives null and no pane changes.
        /// </summary>
        private void SelectControl()
        {
            // With nothing selected in tvwNewsletter, no pane changes.
            if (tvwNewsletter.SelectedNodes.Count > 0)
            {
                switch (tvwNewsletter.SelectedNodes[0].Parent?.Key)
                {
                    case "Newsletter":
                        // The cast throws if this child's Tag holds anything other than a project.
                        _ActiveProject = (NewsletterProjectEntity)tvwNewsletter.SelectedNodes[0].Tag;
                        // The recipient pane is only loaded for a group whose filter relation is
                        // already saved; a new relation is left for the user to create.
                        if (!_ActiveProject.NewsletterGroup.FilterReceivers.IsNew)
                            pnlReceiver.Init(_ActiveProject.NewsletterGroup);

                        // The preview and information panes are initialised whether or not the
                        // recipient pane was loaded above.
                        pnlPreview.Init(_ActiveProject, Paths.ArticleListFile);
                        pnlNewsletterInformation.LoadProject(_Projects, _ActiveProject);
                        ShowPanel(pnlNewsletter);
                        break;
                    case "Receiver":
                        // In this branch the parent is the tree with the "Receiver" key. The group
                        // comes from tvwReceiverGroups, so that tree must also have a selected
                        // node.
                        if (tvwNewsletter.SelectedNodes[0].Key == "Empfaenger")
                        {
                            ShowPanel(pnlAllReceivers);
                        }
                        else
                        {
                            // Uses the node keyed "Newsletter" and, if there is none, the first
                            // child.
                            var selectedNewsletterNode = tvwNewsletter.Nodes[0].Nodes[NodeKeys.NewsletterNodeKeyPrefix] ?? tvwNewsletter.Nodes[0].Nodes[0];
                            var newsletterProject = (NewsletterProjectEntity)selectedNewsletterNode.Tag;
                            _ReceiverGroupLoaded = (NewsletterGroupEntity)tvwReceiverGroups.SelectedNodes[0].Tag;
                            // The ref lets the group pane replace _ReceiverGroupLoaded, which the
                            // ReceiverGroupTextChanged handler later writes into a node.
                            pnlReceiverGroups.Init(_Projects, ref _ReceiverGroupLoaded);
                            ShowPanel(pnlSetReceiverGroups);
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Shows the appropriate control.
        /// </summary>
        /// <param name="x_ChildPanel">child panel.</param>
        private void ShowPanel(Control x_ChildPanel)
        {
            foreach (Control ctlPanel in pnlParent.Controls)
            {
                // Panes are matched by Name, and InitializeComponent sets each Name equal to its
                // field name. For example, ShowPanel(pnlNewsletter) hides the other 13 children of
                // pnlParent and shows pnlNewsletter.
                if (ctlPanel.Name != x_ChildPanel.Name)
                    ctlPanel.Hide();
                else
                    ctlPanel.Show();
            }
        }


        /// <summary>
        /// Saves the active project.
        /// </summary>
        private void SaveActiveProject()
        {
            // Throws if no node is selected or the selected node is a root, because its Parent is
            // null.
            var selectedNode = tvwNewsletter.SelectedNodes[0];
            // Only "Newsletter" children are handled; any other parent key goes straight to the
            // collection save.
            switch (selectedNode.Parent.Key)
            {
                case "Newsletter":
                    _ActiveProject = (NewsletterProjectEntity)tvwNewsletter.SelectedNodes[0].Tag;
                    // The information pane replaces _ActiveProject through the out argument, so
                    // the cast on the line above is overwritten.
                    pnlNewsletterInformation.SaveProject(ref _Projects, out _ActiveProject);
                    // The returned project's node gets its Tag and title refreshed, or a node is
                    // added if that project has none.
                    UpdateProjectTreeNodes(_ActiveProject);
                    break;
            }

            // SaveProjects runs whichever node was selected.
            SaveProjects();
        }

        /// <summary>
        /// The protocol pane gets the active project and its recipients and sends them the project's mail
        /// (its subject and the content the e-mail pane edits). A project with no recipients yet gets one
        /// for each customer its group's filter matches (the customers the recipients pane lists).
        /// </summary>
        private void InitializeMailShipping()
        {
            // The pattern test is false when the group is null or its "Filter" data is not a
            // FilterEntity. A project that already has recipients keeps them unchanged.
            if (_ActiveProject.NewsletterRecipient.Count == 0 && _ActiveProject.NewsletterGroup?.GetRelatedData("Filter") is FilterEntity filter)
            {
                var customers = new EntityCollection<EbayuserEntity>();
                var path = new PrefetchPath2(EntityType.EbayuserEntity);
                // RegistrationAddress is prefetched because ConvertContactToRecipientEntity reads
                // its names and country for each customer.
                path.Add(EbayuserEntity.PrefetchPathRegistrationAddress);
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(customers, new RelationPredicateBucket(EbayuserHelper.GetPredicate(filter.ToFilterList(), LLBLGenFilterGroupOperator.And, new EbayuserEntity())), path);
                // Each matching customer adds one recipient, so 3 customers give 3 recipients.
                // They are added in memory here and are not saved.
                foreach (EbayuserEntity customer in customers)
                    _ActiveProject.NewsletterRecipient.Add(ConvertContactToRecipientEntity(customer));
            }
            // The protocol pane is initialised before sending starts, with the same recipient
            // collection that is then sent.
            pnlProtocol.Init(_ActiveProject, _ActiveProject.NewsletterRecipient);
            pnlProtocol.SendMailsAsync(_ActiveProject.NewsletterRecipient, _ActiveProject.Subject, _ActiveProject.NewsContent);
        }

        /// <summary>
        /// The recipient points to the customer; names and country come from its registration address.
        /// </summary>
        private NewsletterRecipientEntity ConvertContactToRecipientEntity(EbayuserEntity x_User)
        {
            // A customer whose RegistrationAddress is null makes these property reads throw.
            return new NewsletterRecipientEntity
            {
                CustomerID = x_User.ID,
                Firstname = x_User.RegistrationAddress.Firstname,
                Name = x_User.RegistrationAddress.Name,
                CountryName = x_User.RegistrationAddress.CountryName
            };
        }
        #endregion
        
        #endregion

        #region Designer

        /// <summary>
        /// Holds components such as tbm, which is constructed with it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel FTestSB_Fill_Panel;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar stBar;
        private Panel pnlParent;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabContrMenu;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageNewsletter;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageAllReceivers;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSetReceiverGrps;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageArticle;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageContent;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageShippingProtocol;
        private Panel pnlExBar1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar exBarMenu;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private UltraTree tvwNewsletter;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private UltraTree tvwReceiverGroups;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private SummaryPane pnlNewsletter;
        private SummaryPane pnlAllReceivers;
        private SummaryPane pnlSetReceiverGroups;
        private SummaryPane pnlArticle;
        private SummaryPane pnlContent;
        private SummaryPane pnlShippingProtocol;
        private SummaryPane pnlNewsletterInformation;
        private RecipientsPane pnlReceiver;
        private GlobalRecipientsGroupPane pnlReceiverGroups;
        private EmailContentPane pnlHtmlMessage;
        private ProtokollPane pnlProtocol;
        private UltraToolbarsDockArea _FNewsletterSystem_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager tbm;
        private UltraToolbarsDockArea _FNewsletterSystem_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _FNewsletterSystem_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _FNewsletterSystem_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private BouncesPane pnlBouncedMails;
        private StockItemPane pnlStockItems;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private PreviewPane pnlPreview;

        /// <summary>
        /// Disposing components also disposes tbm, which was registered with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking runs from the last added control to the first. The toolbar dock areas and the
        /// status bar therefore take their edges before FTestSB_Fill_Panel fills the rest. Inside
        /// that panel, pnlExBar1 docks left first, then the splitter, and pnlParent fills what
        /// remains. The panes in pnlParent get their Names here, and ShowPanel compares those
        /// Names.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FTestSB_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo();
            stBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            pnlParent = new Panel();
            tabContrMenu = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            tabPageNewsletter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tabPageAllReceivers = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tabPageSetReceiverGrps = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tabPageArticle = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tabPageContent = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tabPageShippingProtocol = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlExBar1 = new Panel();
            exBarMenu = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            tvwNewsletter = new UltraTree();
            ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            tvwReceiverGroups = new UltraTree();
            ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            pnlNewsletter = new SummaryPane();
            pnlAllReceivers = new SummaryPane();
            pnlSetReceiverGroups = new SummaryPane();
            pnlArticle = new SummaryPane();
            pnlContent = new SummaryPane();
            pnlShippingProtocol = new SummaryPane();
            pnlNewsletterInformation = new SummaryPane();
            pnlReceiver = new RecipientsPane();
            pnlReceiverGroups = new GlobalRecipientsGroupPane();
            pnlHtmlMessage = new EmailContentPane();
            pnlProtocol = new ProtokollPane();
            pnlBouncedMails = new BouncesPane();
            pnlStockItems = new StockItemPane();
            pnlPreview = new PreviewPane();
            tbm = new UltraToolbarsManager(components);
            _FNewsletterSystem_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            _FNewsletterSystem_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _FNewsletterSystem_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _FNewsletterSystem_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            pnlParent.SuspendLayout();
            pnlExBar1.SuspendLayout();
            SuspendLayout();

            tabContrMenu.Name = "tabContrMenu";
            tabContrMenu.Controls.Add(ultraTabSharedControlsPage1);
            tabContrMenu.Controls.Add(tabPageNewsletter);
            tabContrMenu.Controls.Add(tabPageAllReceivers);
            tabContrMenu.Controls.Add(tabPageSetReceiverGrps);
            tabContrMenu.Controls.Add(tabPageArticle);
            tabContrMenu.Controls.Add(tabPageContent);
            tabContrMenu.Controls.Add(tabPageShippingProtocol);
            tabContrMenu.Controls.Add(ultraTabPageControl1);
            tabContrMenu.Controls.Add(ultraTabPageControl2);
            tabContrMenu.SharedControlsPage = ultraTabSharedControlsPage1;

            tvwNewsletter.Name = "tvwNewsletter";
            tvwNewsletter.Dock = DockStyle.Fill;
            tvwNewsletter.AfterSelect += tvwNewsletter_AfterSelect;
            tvwNewsletter.MouseClick += tvwNewsletter_MouseClick;
            tvwNewsletter.DoubleClick += tvwNewsletterProjects_DoubleClick;
            tvwNewsletter.AfterLabelEdit += tvwNewsletter_AfterLabelEdit;
            ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            ultraExplorerBarContainerControl1.Controls.Add(tvwNewsletter);

            tvwReceiverGroups.Name = "tvwReceiverGroups";
            tvwReceiverGroups.Dock = DockStyle.Fill;
            tvwReceiverGroups.AfterSelect += tvwReceiverGroups_AfterSelect;
            tvwReceiverGroups.MouseClick += tvwReceiverGroups_MouseClick;
            tvwReceiverGroups.DoubleClick += tvwReceiverGroups_DoubleClick;
            ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            ultraExplorerBarContainerControl2.Controls.Add(tvwReceiverGroups);

            exBarMenu.Name = "exBarMenu";
            exBarMenu.Dock = DockStyle.Fill;
            exBarMenu.Controls.Add(ultraExplorerBarContainerControl1);
            exBarMenu.Controls.Add(ultraExplorerBarContainerControl2);
            exBarMenu.Click += exBarMenu_Click;

            pnlExBar1.Name = "pnlExBar1";
            pnlExBar1.Dock = DockStyle.Left;
            pnlExBar1.Controls.Add(exBarMenu);

            ultraSplitter2.Name = "ultraSplitter2";
            ultraSplitter2.Dock = DockStyle.Left;

            pnlNewsletter.Name = "pnlNewsletter";
            pnlAllReceivers.Name = "pnlAllReceivers";
            pnlSetReceiverGroups.Name = "pnlSetReceiverGroups";
            pnlArticle.Name = "pnlArticle";
            pnlContent.Name = "pnlContent";
            pnlShippingProtocol.Name = "pnlShippingProtocol";

            pnlNewsletterInformation.Name = "pnlNewsletterInformation";
            pnlNewsletterInformation.ReceiverGroupTextChanged += pnlNewsletterInformation_ReceiverGroupTextChanged;

            pnlReceiver.Name = "pnlReceiver";
            pnlReceiver.CountReceiver += pnlReceiver_CountReceiver;

            pnlReceiverGroups.Name = "pnlReceiverGroups";
            pnlHtmlMessage.Name = "pnlHtmlMessage";

            pnlProtocol.Name = "pnlProtocol";
            pnlProtocol.ClickSendMails += pnlProtocol_ClickSendMails;

            pnlBouncedMails.Name = "pnlBouncedMails";
            pnlStockItems.Name = "pnlStockItems";
            pnlPreview.Name = "pnlPreview";

            pnlParent.Name = "pnlParent";
            pnlParent.Dock = DockStyle.Fill;
            pnlParent.Controls.Add(pnlNewsletter);
            pnlParent.Controls.Add(pnlAllReceivers);
            pnlParent.Controls.Add(pnlSetReceiverGroups);
            pnlParent.Controls.Add(pnlArticle);
            pnlParent.Controls.Add(pnlContent);
            pnlParent.Controls.Add(pnlShippingProtocol);
            pnlParent.Controls.Add(pnlNewsletterInformation);
            pnlParent.Controls.Add(pnlReceiver);
            pnlParent.Controls.Add(pnlReceiverGroups);
            pnlParent.Controls.Add(pnlHtmlMessage);
            pnlParent.Controls.Add(pnlProtocol);
            pnlParent.Controls.Add(pnlBouncedMails);
            pnlParent.Controls.Add(pnlStockItems);
            pnlParent.Controls.Add(pnlPreview);

            FTestSB_Fill_Panel.Name = "FTestSB_Fill_Panel";
            FTestSB_Fill_Panel.Dock = DockStyle.Fill;
            FTestSB_Fill_Panel.ClientArea.Controls.Add(pnlParent);
            FTestSB_Fill_Panel.ClientArea.Controls.Add(ultraSplitter2);
            FTestSB_Fill_Panel.ClientArea.Controls.Add(pnlExBar1);

            stBar.Name = "stBar";
            stBar.Dock = DockStyle.Bottom;

            tbm.DockWithinContainer = this;
            tbm.ToolClick += tbm_ToolClick;

            _FNewsletterSystem_Toolbars_Dock_Area_Left.Name = "_FNewsletterSystem_Toolbars_Dock_Area_Left";
            _FNewsletterSystem_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _FNewsletterSystem_Toolbars_Dock_Area_Left.ToolbarsManager = tbm;
            _FNewsletterSystem_Toolbars_Dock_Area_Right.Name = "_FNewsletterSystem_Toolbars_Dock_Area_Right";
            _FNewsletterSystem_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _FNewsletterSystem_Toolbars_Dock_Area_Right.ToolbarsManager = tbm;
            _FNewsletterSystem_Toolbars_Dock_Area_Bottom.Name = "_FNewsletterSystem_Toolbars_Dock_Area_Bottom";
            _FNewsletterSystem_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _FNewsletterSystem_Toolbars_Dock_Area_Bottom.ToolbarsManager = tbm;
            _FNewsletterSystem_Toolbars_Dock_Area_Top.Name = "_FNewsletterSystem_Toolbars_Dock_Area_Top";
            _FNewsletterSystem_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _FNewsletterSystem_Toolbars_Dock_Area_Top.ToolbarsManager = tbm;

            Controls.Add(FTestSB_Fill_Panel);
            Controls.Add(stBar);
            Controls.Add(_FNewsletterSystem_Toolbars_Dock_Area_Left);
            Controls.Add(_FNewsletterSystem_Toolbars_Dock_Area_Right);
            Controls.Add(_FNewsletterSystem_Toolbars_Dock_Area_Bottom);
            Controls.Add(_FNewsletterSystem_Toolbars_Dock_Area_Top);
            Name = "FNewsletterSystem";
            FormClosed += FNewsletterSystem_FormClosed;
            Load += FNewsletterSystem_Load;
            pnlExBar1.ResumeLayout(false);
            pnlParent.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
