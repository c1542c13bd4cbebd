namespace ElviZa.Helpers.Synchronizers.Xtc
{
    /// <summary>
    /// How the shop's interface wants the password: plain, as a hash, or by challenge and
    /// response; the shop names it in its answer.
    /// </summary>
    public enum XtcPasswordHashType
    {
        None,
        PasswordHash,
        ChallangeResponse,
    }
}
