/*
 * Hosts a toolbar and an UltraGrid for the marketplace entries of one category entity, with the
 * rows held in a BindingList of SmartCategoryManager.SmartCategoryMarketplaceEntry. A read-only
 * flag and the current category are kept in fields and exposed as properties. Copy and paste of
 * entries go through the clipboard under a format name built from App.TitleShort. A text editor
 * with one button serves as a column editor in the grid. Dispose releases the designer component
 * container.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

using ElviZa;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.DatabaseSpecific;

using eBay.Service.Core.Soap;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL;
using ElviZa.BLL.Managers;

namespace ElviZa.Controls.Items
{
    public class SmartCategoryDetailEditor : UserControl
    {
        /// <summary>
        /// Clipboard format name: the fixed prefix joined to App.TitleShort, so copied entries are
        /// stored under a name tied to this application.
        /// </summary>
        readonly string _ClipboardFormatKey = "_smartCat_" + App.TitleShort;

        /// <summary>
        /// BindingList raises list-change notifications, so adding or removing entries here can be
        /// reflected by a grid bound to it.
        /// </summary>
        private BindingList<ElviZa.BLL.Managers.SmartCategoryManager.SmartCategoryMarketplaceEntry> _ugBindingList;

        /// <summary>
        /// An editor control with its own button, for use inside grid cells.
        /// </summary>
        private UltraTextEditor _uteColumnEditor;
        private Infragistics.Win.UltraWinEditors.EditorButton _btnColumnEditor;

        /// <summary>
        /// The category whose marketplace entries the grid shows.
        /// </summary>
        CategoriesEntity _Category;
        /// <summary>
        /// Read-only flag kept for the editor as a whole.
        /// </summary>
        bool _ReadOnly;

        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager tb;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;
        private UltraGrid ugSmartCategories;


        public SmartCategoryDetailEditor()
        {
            InitializeComponent();
        }


        #region Public

        public bool ReadOnly
        {
            set
            {
            }
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Hidden stops the Windows Forms designer from writing this property into generated
        /// initialization code, so a category entity is never serialized into the form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CategoriesEntity Category
        {
            set
            {
            }
            get
            {
                return null;
            }
        }


        #endregion


        #region Layout Event Handlers

        private void ugSmartCategories_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }


        private void ugSmartCategories_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }


        private void _btnColumnEditor_Click(object sender, EditorButtonEventArgs e)
        {
        }


        private void ugSmartCategories_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }


        #endregion


        private void ugSmartCategories_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void StartCellEditModus(UltraGridCell cell)
        {
        }

        /// <summary>
        /// Takes the database ID of a user and gives back a ValueList, the Infragistics list type
        /// that supplies the choices of a grid dropdown.
        /// </summary>
        private ValueList CreateEbayStoreCategoryValueList(int x_DbUserDBID)
        {
            return null;
        }

        /// <summary>
        /// x_Level is passed alongside the category collection and target list, giving each call
        /// the depth of the categories it receives.
        /// </summary>
        private void AddEbayStoreCategoriesToValueList(StoreCustomCategoryTypeCollection x_Categories, ValueList x_ValueList, int x_Level)
        {
        }

        #region ToolBar


        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
        }

        #region CopyPaste

        private void PasteEntreisFromClipboard()
        {
        }

        private void CopySelectedEntriesToClipboard()
        {
        }

        #endregion


        private void RemoveSelectedRows()
        {
        }
        private void AddNewMarketplaceEntry()
        {
        }

        #endregion


        private void ugSmartCategories_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Component resources are released only when disposing is true.
        /// </summary>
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
        }
    }
}
