using System;
using System.Windows.Input;

namespace ElviZa.Forms.WPFBase
{
  public class RelayCommand : ICommand
  {
    #region Members


    private readonly Action _ExecuteAction;
    private readonly Func<bool> _CanExecuteAction;

    #endregion

    #region Construction

    public RelayCommand(Action x_Execute, Func<bool> x_CanExecute = null)
    {
      this._ExecuteAction = x_Execute;
      this._CanExecuteAction = x_CanExecute;
    }


    #endregion

    #region ICommand Members

    public event EventHandler CanExecuteChanged
    {
      add { CommandManager.RequerySuggested += value; }
      remove { CommandManager.RequerySuggested -= value; }
    }
    public bool CanExecute(object x_Parameter)
    {
      return this._CanExecuteAction == null || this._CanExecuteAction();
    }

    public void Execute(object x_Parameter)
    {
      if (this._ExecuteAction != null)
      {
        try
        {
          this._ExecuteAction();
          this.RaiseExecuted();
        }
        catch (ValidationException e)
        {
          this.RaiseExecuteError(e.Message, e);
        }
        catch (Exception e)
        {
#if TEST
          System.Diagnostics.Debug.WriteLine(e);
#endif
          this.RaiseExecuteError(e.Message, e);
        }
      }
    }

    public event EventHandler<ExecuteExceptionEventArgs> ExecuteError;
    protected void RaiseExecuteError(string x_ErrorMessage, Exception x_Exception = null)
    {
      if (this.ExecuteError != null)
        this.ExecuteError(this, new ExecuteExceptionEventArgs(x_ErrorMessage) { Exception = x_Exception });
    }

    public event EventHandler Executed;
    protected void RaiseExecuted()
    {
      if (this.Executed != null)
        this.Executed(this, new EventArgs());
    }

    #endregion

    public class ExecuteExceptionEventArgs : EventArgs
    {
      public string ErrorMessage;
      /// <summary>
      /// The exception the command threw (the handlers tell database errors from others by it).
      /// </summary>
      public Exception Exception;

      public ExecuteExceptionEventArgs(string x_ErrorMessage)
      {
        this.ErrorMessage = x_ErrorMessage;
      }

      /// <summary>
      /// The text to show of the error: the exception's message, or the command's message when it threw none
      /// (as WBase.AddError tells it).
      /// </summary>
      public string GetErrorText()
      {
        return this.Exception != null ? this.Exception.Message : this.ErrorMessage;
      }
    }
  }

  public class RelayCommand<T> : ICommand
  {
    #region Members


    private readonly Action<T> _ExecuteAction;
    private readonly Func<T, bool> _CanExecuteAction;

    #endregion

    #region Construction

    public RelayCommand(Action<T> x_Execute, Func<T, bool> x_CanExecute = null)
    {
      this._ExecuteAction = x_Execute;
      this._CanExecuteAction = x_CanExecute;
    }


    #endregion

    #region ICommand Members

    public event EventHandler CanExecuteChanged
    {
      add { CommandManager.RequerySuggested += value; }
      remove { CommandManager.RequerySuggested -= value; }
    }
    public bool CanExecute(object x_Parameter)
    {
      return this._CanExecuteAction == null || this._CanExecuteAction((T)x_Parameter);
    }

    public void Execute(object x_Parameter)
    {
      if (this._ExecuteAction != null)
      {
        try
        {
          this._ExecuteAction((T)x_Parameter);
        }
        catch (ValidationException)
        {
        }
        catch (Exception e)
        {
#if TEST
          System.Diagnostics.Debug.WriteLine(e);
#endif
          this.RaiseExecuteError(e.Message);
        }
      }
    }

    public event EventHandler<RelayCommand.ExecuteExceptionEventArgs> ExecuteError;
    private void RaiseExecuteError(string x_ErrorMessage)
    {
      if (this.ExecuteError != null)
        this.ExecuteError(this, new RelayCommand.ExecuteExceptionEventArgs(x_ErrorMessage));
    }


    #endregion
  }
}
