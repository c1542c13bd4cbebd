/*
 * Base for a view model holding an editable list of detail view models and the currently selected
 * one. Delete, add, add-copy and save commands call abstract methods that subclasses implement.
 * The virtual Can methods gate the commands and allow everything unless overridden. The base never
 * changes Details itself.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Utils;

namespace ElviZa.Forms.WPFBase
{
  public abstract class MasterDetailsViewModelBase<T> : ViewModelBase where T: ViewModelBase
  {
    #region Members

    private readonly ObservableCollection<T> _Details = new ObservableCollection<T>();
    private T _SelectedDetail;

    private readonly RelayCommand<T> _DeleteCommand;
    private readonly RelayCommand _AddNewCommand;
    private readonly RelayCommand<T> _AddCopyCommand;
    private readonly RelayCommand _SaveCommand;

    #endregion

    #region Construction
    
    protected MasterDetailsViewModelBase()
    {
      this._DeleteCommand = new RelayCommand<T>(this.Delete, this.CanDelete);
      // The detail returned by AddNew, and by AddCopy below, is discarded when run through a
      // command; putting it into Details is left to the override.
      this._AddNewCommand = new RelayCommand(() => this.AddNew(), this.CanAddNew);
      this._AddCopyCommand = new RelayCommand<T>(T => this.AddCopy(T), this.CanAddCopy);
      this._SaveCommand = new RelayCommand(this.Save, this.CanSave);

      // LoadDesignTime runs from this base constructor, so an override executes before the
      // subclass constructor body has run. It is called only in design mode.
      this.LoadDesignTimeIfNeeded()  ;
    }

    protected abstract void LoadDesignTime();

    protected void LoadDesignTimeIfNeeded()
    {
      AppSettings.ExecuteInDesignMode(this.LoadDesignTime);
    }

    #endregion

    #region Public Properties ( Databinding )

    public ObservableCollection<T> Details
    {
      get 
      {
        return this._Details;
      }
    }
    
    public T SelectedDetail
    {
      get
      {
        return this._SelectedDetail;
      }
      set
      {
        // T is a class type here, so this is a reference comparison: assigning the same instance
        // raises no notification.
        if (this._SelectedDetail != value)
        {
         this._SelectedDetail = value;
         this.RaisePropertyChanged("SelectedDetail");
        }
      }
    }

    #endregion

    #region Commands (Databinding)

    public RelayCommand<T> DeleteCommand
    {
      get
      {
        return this._DeleteCommand;
      }
    }

    public RelayCommand AddNewCommand
    {
      get
      {
        return this._AddNewCommand;
      }
    }

    public RelayCommand<T> AddCopyCommand
    {
      get
      {
        return this._AddCopyCommand;
      }
    }

    public RelayCommand SaveCommand
    {
      get
      {
        return this._SaveCommand;
      }
    }



    #endregion

    #region Public Methods

    public abstract void Delete(T x_Detail);
    public virtual bool CanDelete(T x_Detail)
    {
      return true;
    }

    public abstract T AddNew();
    public virtual bool CanAddNew()
    {
      return true;
    }

    public abstract T AddCopy(T x_Detail);
    public virtual bool CanAddCopy(T x_Detail)
    {
      return true;
    }


    public abstract void Save();
    public virtual bool CanSave()
    {
      return true;
    }


    #endregion
  }
}
