/*
 * Checks whether a licensing module may be used by raising the static CheckModuleRequested event
 * and reading the answer back from the event arguments. A subscribed handler decides by setting
 * Result and ErrorMsg. If no handler sets them, Result stays false and ErrorMsg stays null.
 */
using System;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

namespace ElviZa.BLL.Misc
{
  public class Login
  {
    public static bool CheckModule(LicensingModul x_Modul)
    {
      string innerErrorMsg;

      return CheckModule(x_Modul, out innerErrorMsg);
    }

    /// <summary>
    /// The error text is copied from the arguments after the event runs; the one-argument overload
    /// discards it.
    /// </summary>
    public static bool CheckModule(LicensingModul x_Modul, out string x_ErrorMsg)
    {
      var args = new LicensingCheckModuleEventArgs(x_Modul);

      OnCheckModuleRequested(args);

      x_ErrorMsg = args.ErrorMsg;

      return args.Result;
    }

    public static event EventHandler<LicensingCheckModuleEventArgs> CheckModuleRequested;

    private static void OnCheckModuleRequested(LicensingCheckModuleEventArgs x_Args)
    {
      InvokeHelper.InvokeOptionally(CheckModuleRequested, null, x_Args);
    }
  }

  public class LicensingCheckModuleEventArgs : EventArgs
  {
    public readonly LicensingModul Module;
    bool mResult;
    string mErrorMsg;

    public LicensingCheckModuleEventArgs(LicensingModul x_Module)
    {
      Module = x_Module;
    }

    public bool Result { get { return mResult; } set { mResult = value; } }
    public string ErrorMsg { get { return mErrorMsg; } set { mErrorMsg = value; } }
  }
}
