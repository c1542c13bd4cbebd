/*
 * Base view model that keeps validation messages per property name in a dictionary, created on the
 * first SetError call. SetError adds or removes one message and raises ErrorsChanged. HasErrors
 * and GetErrors let bindings read these messages through INotifyDataErrorInfo. The interface
 * members are explicit, so code reaches them through the interface or through the Validation
 * property. Messages per property are held in an ErrorMessageCollection, a set whose ToString
 * produces a bulleted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using Utils.DataTypes;


namespace ElviZa.Forms.WPFBase
{
  public class ViewModelBase : NotifyPropertyChangedObject, IViewModelValidation, INotifyDataErrorInfo
  {
    #region Members

    private Dictionary<string, ErrorMessageCollection> _ErrorMessagesByPropertyName;

    #endregion

    /// <summary>
    /// The name the view models of the dialogs use for RaisePropertyChanged.
    /// </summary>
    protected void OnPropertyChanged(string x_PropertyName)
    {
      this.RaisePropertyChanged(x_PropertyName);
    }

    /// <summary>
    /// True while a designer builds the view model (the view models load preview data then, nothing from the database).
    /// </summary>
    protected bool IsInDesignMode
    {
      get { return System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime; }
    }

    #region Public Properties

    public IViewModelValidation Validation
    {
      get
      {
        return this;
      }
    }

    #region INotifyDataErrorInfo Members

    bool INotifyDataErrorInfo.HasErrors
    {
      get
      {
        // A property whose messages were all removed keeps its empty set in the dictionary, so the
        // counts are summed rather than the keys counted.
        return this._ErrorMessagesByPropertyName != null 
          && this._ErrorMessagesByPropertyName.Values.Sum(em => em.Count) > 0;
      }
    }

    private event EventHandler<DataErrorsChangedEventArgs> _ErrorsChanged;
    event EventHandler<DataErrorsChangedEventArgs> INotifyDataErrorInfo.ErrorsChanged
    {
      add
      {
        this._ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Combine(this._ErrorsChanged, value);
      }
      remove
      {
        this._ErrorsChanged = (EventHandler<DataErrorsChangedEventArgs>)Delegate.Remove(this._ErrorsChanged, value);
      }
    }

    private void RaiseErrorsChanged(string x_PropertyName)
    {
      if (this._ErrorsChanged != null)
        this._ErrorsChanged(this, new DataErrorsChangedEventArgs(x_PropertyName));
    }
    
    string IViewModelValidation.GetCombinedErrorMessage(string x_ErrorPrefix, string x_ErrorPostfix)
    {
      // When SetError has never been called, the dictionary is still null and is treated as empty
      // at that point.
      var allErrors =
      	from e in this._ErrorMessagesByPropertyName ?? new Dictionary<string, ErrorMessageCollection>()
      	where e.Value.Count > 0
      	select e;

      // Each property with messages becomes a line such as "Title:  * Required", because the set's
      // ToString prefixes each message with " * ". The lines are joined by newlines between the
      // prefix and the postfix.
      var errorMessages =
        from e in allErrors
        where e.Value.Count > 0
        select e.Key + ": " + e.Value;


      return x_ErrorPrefix + string.Join(Environment.NewLine, errorMessages) + x_ErrorPostfix;
    }

    IEnumerable INotifyDataErrorInfo.GetErrors(string x_PropertyName)
    {
      // Returns null for a null name, an unknown name, or before any error was set, rather than an
      // empty list.
      if (_ErrorMessagesByPropertyName == null || x_PropertyName == null || !this._ErrorMessagesByPropertyName.ContainsKey(x_PropertyName))
        return null;
      else
        return this._ErrorMessagesByPropertyName[x_PropertyName];
    }


    /// <summary>
    /// Because the messages form a set, adding an existing message or removing an absent one
    /// changes nothing. ErrorsChanged is still raised on every call. An empty set is kept for the
    /// property.
    /// </summary>
    void IViewModelValidation.SetError(string x_PropertyName, bool x_IsError, string x_Message)
    {
      if (this._ErrorMessagesByPropertyName == null)
        this._ErrorMessagesByPropertyName = new Dictionary<string, ErrorMessageCollection>();
      if (!this._ErrorMessagesByPropertyName.ContainsKey(x_PropertyName))
        this._ErrorMessagesByPropertyName.Add(x_PropertyName, new ErrorMessageCollection());

      if (x_IsError)
        this._ErrorMessagesByPropertyName[x_PropertyName].Add(x_Message);
      else
        this._ErrorMessagesByPropertyName[x_PropertyName].Remove(x_Message);

      if (this._ErrorsChanged != null)
        this._ErrorsChanged(this, new DataErrorsChangedEventArgs(x_PropertyName));
    }

    #endregion

    #endregion
  }



  /// <summary>
  /// A set of messages for one property; ToString puts each on its own line behind " * ".
  /// </summary>
  public class ErrorMessageCollection : HashSet<string>
  {
    public override string ToString()
    {
      return string.Join(Environment.NewLine, this.Select(s => " * " + s));
    }
  }
}
