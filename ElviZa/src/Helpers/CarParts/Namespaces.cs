// Namespaces that FCarPartsManualFitment's using lines name; they hold no types. An empty
// namespace exists only inside its own assembly, so Utils.Helpers.MailHelperClasses is declared here, not in Utils.
namespace Utils.Helpers.MailHelperClasses
{
}

namespace ElviZa.Controls.MessageBoxes
{
}

namespace ElviZa.Connectors.GpfLicence
{
}
