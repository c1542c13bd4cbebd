/*
 * Derives an item-specific field text box from the HTML field text box, adding an item entity
 * field and an override of the internal-editor hook.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Controls.Items
{
    public class ItemHtmlFieldTextBox : ElviZa.Controls.Editors.HtmlFieldTextBox
{
	private ItemsEntity _Item;
	private System.ComponentModel.IContainer components;

	
	public void Init(ItemsEntity x_Item, string x_Html)
	{
        
	}

    
    public ItemHtmlFieldTextBox()
	{
		//This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}
    
    protected override void EditInInternalEditor()
    {

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// This assigns nothing, so components stays null and Dispose passes straight to the base
    /// control.
    /// </summary>
    private void InitializeComponent()
    {
    }


}
}
