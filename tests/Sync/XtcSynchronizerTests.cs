/*
 * Loads the program assembly by path from the test's base directory, builds XtcResponse instances
 * from reply text through reflection and reads their properties by name. The reply consists of
 * key=value lines. The tests cover the error flag, the lang[site]=language pairs, the version
 * comparison, the password challenge and a value that cannot be read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// xt:Commerce synchronizer: the shop script's key=value reply as XtcResponse (ElviZa, loaded by path)
    /// reads it - the script version, the shop language of each site (the site in lang[..]); a reply it
    /// cannot read becomes an UNKNOWN error carrying the whole reply.
    /// </summary>
    public class XtcSynchronizerTests
    {
        private static Type ResponseType()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            // Uses ElviZa.dll if it exists, otherwise the .exe of the same name. GetType with true
            // throws when the type is missing instead of returning null.
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            return program.GetType("ElviZa.Helpers.Synchronizers.Xtc.XtcResponse", true);
        }

        private static object Prop(object x_Target, string x_Name)
        {
            return x_Target.GetType().GetProperty(x_Name).GetValue(x_Target);
        }

        [Fact]
        public void TheScriptReplyGivesVersionAndLanguagesAndAnUnreadableOneIsAnError()
        {
            Type type = ResponseType();
            // lang[77] appears twice and the expected dictionary keeps 2, the first value. The key
            // '03' becomes site 3.
            object reply = Activator.CreateInstance(type, "err_code=OK\r\nscript_version=2022-05-09\r\nlang[77]=2&lang[03]=5&lang[77]=9\r\n", null);
            Assert.False((bool)Prop(reply, "IsError"));
            Assert.Equal(new Dictionary<int, int> { { 77, 2 }, { 3, 5 } }, (Dictionary<int, int>)Prop(reply, "LanguageIdBySiteId"));
            // With script_version 2022-05-09, that same date is not outdated, but 2023-01-01 is.
            Assert.False((bool)type.GetMethod("IsVersionOutdated").Invoke(reply, new object[] { "2022-05-09" }));
            Assert.True((bool)type.GetMethod("IsVersionOutdated").Invoke(reply, new object[] { "2023-01-01" }));

            // 'many' is not a number for products_cnt_total; this turns the whole reply into an
            // error whose message is the full reply text.
            string unreadable = "err_code=OK\nproducts_cnt_total=many\n";
            object failed = Activator.CreateInstance(type, unreadable, null);
            Assert.True((bool)Prop(failed, "IsError"));
            Assert.Equal("UNKNOWN", Prop(failed, "ErrorCode"));
            Assert.Equal(unreadable, Prop(failed, "ErrorMessage"));
        }

        [Fact]
        public void AOneDigitSiteAndAChallengeWithoutCarriageReturnAreReadWhole()
        {
            // Lines end in \n only. The challenge must come back as 'abc' with nothing trailing,
            // and the one-digit site 5 must still be read.
            object reply = Activator.CreateInstance(ResponseType(), "err_code=OK\npassword_challenge=abc\nlang[5]=2\n", null);
            Assert.False((bool)Prop(reply, "IsError"));
            Assert.Equal("abc", Prop(reply, "PasswordChallange"));
            Assert.Equal(new Dictionary<int, int> { { 5, 2 } }, (Dictionary<int, int>)Prop(reply, "LanguageIdBySiteId"));
        }
    }
}
