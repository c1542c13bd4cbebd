/*
 * Places an UltraListView docked on the right of an inherited HTML editor control and holds an
 * item entity, a flag and a list of selected images as fields. The designer method builds the list
 * view, the constructor then attaches its mouse-down handler, and Dispose frees the component
 * container before the base editor.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.BLL.Misc;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinStatusBar;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;

using ElviZa.DAL.TypeClasses;
using ElviZa.BLL.Misc.Helpers;
using ElviZa.BLL;
using Infragistics.Win.UltraWinToolbars;

namespace ElviZa.Controls.Items
{
    public partial class ItemHtmlEditor : ElviZa.Controls.Editors.HtmlEditor
{
	private ItemsEntity _Item;
	private bool _IsStockItemTemplate;
    private System.Collections.ArrayList _SelectedItemImages;
    private System.ComponentModel.IContainer components;
    private ElviZa.AppStyle.AppStyleManager appStyleManager1;
    private Infragistics.Win.UltraWinListView.UltraListView lvInsertDescrParameter;

    /// <summary>
    /// The getter returns null and the setter discards the value assigned, so reading after a write
    /// still yields null.
    /// </summary>
    public System.Collections.ArrayList SelectedItemImagesRelPaths
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    public ItemHtmlEditor()
	{
		//This call is required by the Windows.Forms Designer.
		InitializeComponent();

        // This is attached only after InitializeComponent, because lvInsertDescrParameter is null
        // until that call creates it.
        this.lvInsertDescrParameter.MouseDown += lvInsertDescrParameter_MouseDown;
    }

	private void InitRibbonTools()
	{

    
    }

    private void lvInsertDescrParameter_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    private void InitInsertPlaceholderMenu()
    {
        
    }


    public void Init(ItemsEntity x_Item, string x_Html)
	{
	}

	private void tbm_ToolClick(object sender, ToolClickEventArgs e)
	{

	}

	private void InsertParameter(EbayItemDesignTemplateHelper.ContentAreaInfo x_Parameter)
	{
		
	}


	public bool SelectDesignTemplate()
	{
        
		return true;
	}

	private string ProcessDesignTemplate(string x_DesignTemplateFile)
	{

        
        return null;

	}


    private ParagraphCollection CreateStockItemTemplateParagraphs()
    {
        
        return null;
    }


	private TemplateParser CreateTemplateParser()
	{

        
		return null;
	}

    private void TemplateParser_BeforeReplacePlaceholders(object sender, TemplateParser.BeforeReplacePlaceholdersEventArgs e)
    {

    }

    public void RefreshImagesInDesign(ref string x_Error)
    {

    }

	private void TemplateParser_BeforeInsertItemImages(object sender, TemplateParser.BeforeInsertItemImagesEventArgs args)
	{
        
        
	}

    /// <summary>
    /// InitializeComponent creates components, so the null check matters only if disposal runs
    /// before it. base.Dispose runs in every case, so the inherited editor also frees its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// BeginInit and SuspendLayout hold back initialisation and layout until every property is set,
    /// and ResumeLayout(false) then skips an immediate layout pass. Docked right at 180 wide in a
    /// 600 by 400 control, the list spans x 420 to 600, which matches its Location of (420, 0).
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
        this.lvInsertDescrParameter = new Infragistics.Win.UltraWinListView.UltraListView();
        ((System.ComponentModel.ISupportInitialize)(this.lvInsertDescrParameter)).BeginInit();
        this.SuspendLayout();
        // 
        // lvInsertDescrParameter
        // 
        this.lvInsertDescrParameter.Dock = System.Windows.Forms.DockStyle.Right;
        this.lvInsertDescrParameter.Location = new System.Drawing.Point(420, 0);
        this.lvInsertDescrParameter.Name = "lvInsertDescrParameter";
        this.lvInsertDescrParameter.Size = new System.Drawing.Size(180, 400);
        this.lvInsertDescrParameter.TabIndex = 0;
        this.lvInsertDescrParameter.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
        // 
        // ItemHtmlEditor
        // 
        this.Controls.Add(this.lvInsertDescrParameter);
        this.Name = "ItemHtmlEditor";
        this.Size = new System.Drawing.Size(600, 400);
        ((System.ComponentModel.ISupportInitialize)(this.lvInsertDescrParameter)).EndInit();
        this.ResumeLayout(false);
    }

}
}
