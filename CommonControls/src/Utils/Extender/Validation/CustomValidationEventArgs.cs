using System.ComponentModel;

namespace Utils.Extender.Validation
{
	/// <summary>Arguments of a custom validation: a handler cancels when the value is not valid.</summary>
	public class CustomValidationEventArgs : CancelEventArgs { }
}
