/*
 * Loads the program assembly by path and drives GarmenixMgr through reflection while no vendor
 * service is reachable. It sets the account fields on the static GarmenixAccounts object. It then
 * expects VerifyCurrentAccountAsync to report NETWORK_ERROR and the static CheckGarmenixLogin for
 * a TerminalServer login to return false.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Web
{
    /// <summary>
    /// The vendor's entitlement check (GarmenixMgr, in the program assembly, loaded by path): without an answer of
    /// the vendor service nothing is licensed.
    /// </summary>
    public class GarmenixMgrTests
    {
        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        [Fact]
        public void AFailedVendorCallLeavesTheAccountUnverifiedAndTheFeatureLocked()
        {
            Assembly program = LoadProgram();
            // GarmenixAccounts is static, so the values set here stay in the loaded assembly for
            // any later code that reads them.
            object accounts = program.GetType("ElviZa.Web.GarmenixVars").GetField("GarmenixAccounts").GetValue(null);
            accounts.GetType().GetField("EbayUsername").SetValue(accounts, "seller");
            accounts.GetType().GetField("EbayPassword").SetValue(accounts, "secret");
            Type mgr = program.GetType("ElviZa.Web.GarmenixMgr");

            object[] verifyArgs = { null, false };
            object verdict = mgr.GetMethod("VerifyCurrentAccountAsync").Invoke(Activator.CreateInstance(mgr), verifyArgs);
            // The result is compared through ToString, so the call must return the verdict value
            // itself rather than a task.
            Assert.Equal("NETWORK_ERROR", verdict.ToString());

            object terminalServer = Enum.Parse(program.GetType("ElviZa.Web.LoginAction"), "TerminalServer");
            object[] loginArgs = { terminalServer, null };
            // The overload is picked by its exact parameters, a LoginAction and a by-ref string;
            // the method writes that string back into loginArgs[1].
            MethodInfo check = mgr.GetMethod("CheckGarmenixLogin", new[] { terminalServer.GetType(), typeof(string).MakeByRefType() });
            Assert.False((bool)check.Invoke(null, loginArgs));
        }
    }
}
