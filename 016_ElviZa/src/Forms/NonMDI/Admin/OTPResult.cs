namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// Outcome of the one-time-code check FLoginOTP runs at sign-in.
    /// </summary>
    public class OTPResult
    {
    }
}
