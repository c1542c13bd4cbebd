/*
 * Declares the handler type that receives a sender and CustomValidationEventArgs and returns
 * nothing.
 */
#region Using Directives
using System;
#endregion //Using Directives

namespace Utils.Extender.Validation
{
    #region CustomValidationEventHandler Delegate
    public delegate void CustomValidationEventHandler ( System.Object sender , CustomValidationEventArgs e ) ;
    #endregion CustomValidationEventHandler Delegate
}
