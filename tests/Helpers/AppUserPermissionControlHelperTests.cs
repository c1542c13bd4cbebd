using ElviZa.BLL.Managers;
using ElviZa.Helpers;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class AppUserPermissionControlHelperTests
    {
        // User rights on a watched toolbar: a tool stays usable only with ReadWrite and only if it
        // was enabled when the toolbar was registered; a tool the restrictions do not name is denied.
        [Fact]
        public void WatchedToolbarKeepsOnlyReadWriteToolsEnabled()
        {
            var toolbar = new UltraToolbarsManager();
            toolbar.Tools.AddRange(new ToolBase[] { new ButtonTool("btnPrint"), new ButtonTool("btnEMail"), new ButtonTool("btnSaveAsPdf"), new ButtonTool("btnNew") });
            toolbar.Tools["btnSaveAsPdf"].SharedProps.Enabled = false;
            var restrictions = new AppUserPermissionRestrictionsCollection();
            restrictions.Add(AppUsersPermissions.CanPrintDeliveryDocument, AppUsersAccessRight.Read, "btnPrint");
            restrictions.Add(AppUsersPermissions.CanSendEmail, AppUsersAccessRight.ReadWrite, "btnEMail", "btnSaveAsPdf");

            new AppUserPermissionControlHelper().WatchToolBar(toolbar, restrictions);

            Assert.False(toolbar.Tools["btnPrint"].SharedProps.Enabled);
            Assert.True(toolbar.Tools["btnEMail"].SharedProps.Enabled);
            Assert.False(toolbar.Tools["btnSaveAsPdf"].SharedProps.Enabled);
            Assert.False(toolbar.Tools["btnNew"].SharedProps.Enabled);
        }
    }
}
