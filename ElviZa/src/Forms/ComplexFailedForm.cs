namespace ElviZa.Forms
{
    /// <summary>
    /// Tells that a new password does not meet the password policy (length, lower/upper case, digit, special character).
    /// Shown by Controls/Admin/AppUserEditorViewModel.Validate.
    /// </summary>
    public class ComplexFailedForm : FMsgBox
    {
        public ComplexFailedForm()
            : base(global::ElviZa.Base.Localization.Translate("PasswordNotComplexEnough"), global::ElviZa.Base.Localization.Translate("Password"),
                   global::ElviZa.Base.Localization.Translate("PasswordPolicyHint"), MsgBoxButtons.OK, MsgBoxImage.Warning)
        {
        }
    }
}
