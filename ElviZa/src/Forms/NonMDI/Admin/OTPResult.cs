namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// Outcome of the one-time-code check FLoginOTP runs at sign-in.
    /// </summary>
    public class OTPResult
    {
        /// <summary>
        /// True once the user confirmed the one-time code (or none is asked for).
        /// </summary>
        public bool Verified { get; set; }
    }
}
