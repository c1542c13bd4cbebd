/*
 * Shows an eBay category ID in a single-line text editor that has one button on its right, and
 * lets the user replace it through a category browser form. Init stores the site code, category ID
 * and item title, and copies the ID into the text box. The button handler passes the current text,
 * site code and title to FCategorySelection.ShowCategoryForm and writes the returned ID into both
 * the field and the text box. CategoryID reads the text box, so it reflects IDs the user typed by
 * hand. Handlers for the cancelable SelectingNewCategory event are kept in a private delegate
 * field.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ServiceModel;

using ElviZa;
using ElviZa.DAL.DatabaseSpecific;

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Infragistics.Win.UltraWinListView;

using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace ElviZa.Controls.Items
{
    public partial class CategorySelector : UserControl
    {
        public enum CategorySelectorType
        {
            Ebay,
            Smart
        }

        /// <summary>
        /// Passed to the category browser together with the site code, so it is only set once Init
        /// has run.
        /// </summary>
        private string _ItemTitle;
        private CategorySelector.CategorySelectorType _Type;
        /// <summary>
        /// Holds the last ID set by Init or by the browser; it is not updated when the user types
        /// into the text box, which is why CategoryID reads the text instead.
        /// </summary>
        private string _CategoryID;
        /// <summary>
        /// Stays at the default SiteCodeType value until Init assigns it, and that default is what
        /// the browser would receive if the button were used first.
        /// </summary>
        private SiteCodeType _SiteCode;
        /// <summary>
        /// Backing store for the explicit add and remove accessors of SelectingNewCategory, holding
        /// the combined handlers or null when none are attached.
        /// </summary>
        private SelectingNewCategoryEventHandler SelectingNewCategoryEventHandlerDelegate;

        /// <summary>
        /// Created in InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraTextEditor txtCategoryID;
        private ListBox lstFavourites;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;

        #region Properties

        public CategorySelectorType Type
        {
            get
            {
                return CategorySelectorType.Ebay;
            }
            set
            {
            }
        }

        #endregion

        #region Construction and Destruction

        public CategorySelector()
        {
            InitializeComponent();
        }

        private void CategorySelector_Load(object sender, EventArgs e)
        {
        }

        private void lstFavourites_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Call this before the user can press the editor button, because the button handler reads
        /// the site code and item title from the fields set here.
        /// </summary>
        public void Init(SiteCodeType x_SiteCode, string x_CategoryID, string x_ItemTitle)
        {
            _SiteCode = x_SiteCode;
            _CategoryID = x_CategoryID;
            _ItemTitle = x_ItemTitle;
            // Because CategoryID reads the text box, from here on the getter returns x_CategoryID
            // until the user edits the text or picks another category.
            txtCategoryID.Text = x_CategoryID;
        }

        #endregion

        #region Event Handlers

        private void txtCategoryID_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The category browser on the selector's category; the id chosen with OK (else the shown one) is shown.
            _CategoryID = ElviZa.Forms.FCategorySelection.ShowCategoryForm(this, CategoryID, _SiteCode, ItemTitle);
            // Writing the result back to the text box keeps CategoryID and _CategoryID the same
            // after a browse, even when the user had typed a different value before.
            txtCategoryID.Text = _CategoryID;
        }

        #endregion

        #region Methods

        private void TestFavourites()
        {
        }

        private void UpdateCategoryDescr()
        {
        }
        #endregion

        #region Accessors

        public SiteCodeType SiteCode
        {
            get
            {
                return _SiteCode;
            }
        }
        /// <summary>
        /// The category ID the selector shows (as Init gave it or as the user entered it).
        /// </summary>
        public string CategoryID
        {
            get
            {
                return txtCategoryID.Text;
            }
        }
        #endregion

        #region Events and Delegates

        public partial class SelectingNewCategoryEventArgs : EventArgs {
            /// <summary>
            /// Readonly, so a handler sees the proposed ID but cannot replace it.
            /// </summary>
            public readonly string NewCategoryID;
            /// <summary>
            /// A writable field, so a handler can set it and whoever raised the event can read the
            /// changed value back from the same args object.
            /// </summary>
            public bool Cancel;

            public SelectingNewCategoryEventArgs(string strNewCategoryID, bool booCancel)
            {
                this.NewCategoryID = strNewCategoryID;
                this.Cancel = booCancel;
            }
        }

        public delegate void SelectingNewCategoryEventHandler(object sender, SelectingNewCategoryEventArgs args);



        /// <summary>
        /// Explicit accessors route += and -= onto the private delegate field rather than a
        /// compiler-generated one.
        /// </summary>
        public event SelectingNewCategoryEventHandler SelectingNewCategory
        {
            add
            {
                SelectingNewCategoryEventHandlerDelegate += value;
            }
            remove
            {
                SelectingNewCategoryEventHandlerDelegate -= value;
            }
        }

        protected virtual void OnSelectingNewCategory(SelectingNewCategoryEventArgs e)
        {
        }



        public bool ButtonEnabled
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// returns current item title the categories should belong to
        /// </summary>
        public string ItemTitle
        {
            get
            {
                return _ItemTitle;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not when the
            // finalizer runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the one text editor docked at the top, gives it a single right-side button wired
        /// to the browse handler, and adds it to the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCategoryID = new UltraTextEditor();
            this.txtCategoryID.Dock = DockStyle.Top;
            this.txtCategoryID.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton());
            this.txtCategoryID.EditorButtonClick += new EditorButtonEventHandler(this.txtCategoryID_EditorButtonClick);
            this.Controls.Add(this.txtCategoryID);
            this.Name = "CategorySelector";
            this.Size = new System.Drawing.Size(300, this.txtCategoryID.Height);
        }
    }

}
