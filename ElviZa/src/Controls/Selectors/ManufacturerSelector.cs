/*
 * Lets the user choose a manufacturer through a text editor that shows the name stored for the
 * current ID. Typing "?" opens a lookup form, and the editor buttons start the lookup or open
 * create and edit forms. The control hides itself when the resource flags say manufacturers are
 * not supported. The text is checked on Enter and when the editor loses focus: the check takes the
 * lookup result or resets the text to the cached name of the stored ID, then raises
 * ManufacturerChanged with the current ID. Setting the ID through Init or the property only
 * updates the text and raises no event.
 */
using System;
using System.Windows.Forms;
using ElviZa.DAL.TypeClasses;
using ElviZa.Helpers;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;

namespace ElviZa.Controls.Selectors
{
  public partial class ManufacturerSelector:UserControl
  {
    /// <summary>
    /// A value of 0 or below means no manufacturer, and UpdateGui shows empty text for it.
    /// </summary>
    private Int32 _ManufacturerDBID;

    public ManufacturerSelector()
    {
      InitializeComponent();

      if(Resources.Optics.Strings.SupportsManufacturers==false || Resources.Optics.Strings.SupportsManufacturersInItems==false)
        this.Visible=false;
      else
      {
        txtManufacturer.Appearance=GlobalAppearances.ExplicitSelRowEditor;
      }
    }

    private void txtManufacturer_KeyDown(object sender,KeyEventArgs e)
    {
      switch(e.KeyCode)
      {
        case Keys.Return:
          DoCheckManufacturerText();
          e.SuppressKeyPress=true; // Prevent "beeping-noise"
          // After the check, focus moves forward to the next tab stop in the form, taking nested
          // controls into account and wrapping around at the end.
          this.FindForm().SelectNextControl(this,true,true,true,true); //forward to the next control
          break;
      }
    }

    private void txtManufacturer_Leave(object sender,EventArgs e)
    {
      DoCheckManufacturerText();
    }

    private void DoCheckManufacturerText()
    {
      // Any text other than "?" never changes the ID. Typing a name only resets the text to the
      // cached name of the stored ID, or empties it if the cache has no entry. Cancelling the
      // lookup clears both the ID and the text.
      switch(txtManufacturer.Text)
      {
        case "?":
          using(var f=new ManufacturersLookupForm())
          {
            var item=f.Display();
            if(item!=null)
            {
              _ManufacturerDBID=item.ManufacturerDBID;
              txtManufacturer.Text=item.Name;
            }
            else
            {
              _ManufacturerDBID=0;
              txtManufacturer.Text=string.Empty;
            }
          }
          break;

        default:
          var manuf=new ManufacturersCache().Get(_ManufacturerDBID);
          if(manuf!=null)
            txtManufacturer.Text=manuf.Name;
          else
            txtManufacturer.Text=string.Empty;
          break;
      }

      // This is raised after every check, even when the ID did not change.
      OnManufacturerChanged(new ManufacturerChangedEventArgs(_ManufacturerDBID));
    }

    private void txtManufacturer_EditorButtonClick(object sender,EditorButtonEventArgs e)
    {
      switch(e.Button.Key)
      {
        case "Lookup":
          // Only puts "?" into the editor and focuses it. The lookup form opens when the text is
          // checked, on Enter or when focus leaves. The queued right-arrow key moves the caret to
          // the end of the text.
          txtManufacturer.Text="?";
          txtManufacturer.Focus();
          SendKeys.Send("{RIGHT}");
          break;

        // A non-null result from an empty edit form becomes the selection and raises
        // ManufacturerChanged right away.
        case "New":
          {
            using(var f=new ManufacturersEditForm())
            {
              f.Init(null);
              var value=f.Display();
              if(value != null)
              {
                _ManufacturerDBID=value.ManufacturerDBID;
                txtManufacturer.Text=value.Name;
                OnManufacturerChanged(new ManufacturerChangedEventArgs(value.ManufacturerDBID));
              }
            }
            break;
          }

        // Runs only if the cache finds the stored ID; otherwise the button does nothing.
        case "Edit":
          {
            var man=new ManufacturersCache().Get(this.ManufacturerDBID);
            if(man!=null)
            {
              using(var f=new ManufacturersEditForm())
              {
                f.Init(man);
                var value=f.Display();
                if(value != null)
                {
                  _ManufacturerDBID=value.ManufacturerDBID;
                  txtManufacturer.Text=value.Name;
                  OnManufacturerChanged(new ManufacturerChangedEventArgs(value.ManufacturerDBID));
                }
              }
            }
            break;
          }
      }
    }

    public void Init(int x_ManufacturerDBID)
    {
      _ManufacturerDBID=x_ManufacturerDBID;
      UpdateGui();
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ManufacturerDBID
    {
      get { return _ManufacturerDBID; }
      set
      {
        _ManufacturerDBID=value;
        UpdateGui();
      }
    }

    /// <summary>
    /// An ID above 0 is resolved to a name through a new ManufacturersCache. An ID the cache does
    /// not know shows as empty text, and the ID itself is kept.
    /// </summary>
    public void UpdateGui()
    {
      if(_ManufacturerDBID>0)
      {
        var man=new ManufacturersCache().Get(this.ManufacturerDBID);
        txtManufacturer.Text=man!=null?man.Name:string.Empty;
      }
      else
        txtManufacturer.Text=string.Empty;
    }

    // Event
    public class ManufacturerChangedEventArgs:EventArgs
    {
      public readonly Int32 ManufacturerDBID;
      public ManufacturerChangedEventArgs(Int32 mManufacturerDBID) { ManufacturerDBID=mManufacturerDBID; }
    }
    public event EventHandler<ManufacturerChangedEventArgs> ManufacturerChanged;
    protected virtual void OnManufacturerChanged(ManufacturerChangedEventArgs e)
    {
      if(ManufacturerChanged!=null)
        ManufacturerChanged(this,e);
    }
  }
}
