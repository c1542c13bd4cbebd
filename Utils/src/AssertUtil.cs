namespace Utils
{
	/// <summary>
	/// Summary description for AssertUtil.
	/// </summary>
	public class AssertUtil
	{
		#region Public methods
		/// <summary>
		/// Assertion hook; currently performs no check.
		/// </summary>
		public static void Assert(bool x_Condition, string x_Message, bool x_LogStackTrace)
		{
		}
		#endregion Public methods

	}
}
