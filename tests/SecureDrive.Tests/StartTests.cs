/*
 * Checks what Form1 writes at its first start, that a chosen language carries over to a second
 * Form1 in the same Session, and the quoting QuoteArg applies. QuoteArg is private and static, so
 * it is called through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SecureDrive.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesTrialDatesAndTheSddAssociation()
        {
            Session.Run(s =>
            {
                // Removing both keys first, with no exception when they are absent, makes the
                // asserts below prove that Start writes them.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\.sdd", false);
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\SDD_File", false);

                Form1 form = s.Start();

                // The dates are today plus 7 and plus 14 days, in yyyyMMdd.
                Assert.Equal(new[] { DateTime.Now.AddDays(7).ToString("yyyyMMdd"), DateTime.Now.AddDays(14).ToString("yyyyMMdd") },
                    File.ReadAllLines(Path.Combine(s.AppData, "sdexp.ini")));
                Assert.Equal("SDD_File", Registry.CurrentUser.OpenSubKey(@"Software\Classes\.sdd").GetValue(null));
                string command = (string)Registry.CurrentUser.OpenSubKey(@"Software\Classes\SDD_File\shell\open\command").GetValue(null);
                // The quoted %1 makes the shell pass the file path as one argument.
                Assert.EndsWith(" \"%1\"", command);
                Assert.Equal("Language", ((Label)Session.Field(form, "lblLan")).Text);
            });
        }

        [Fact]
        public void ChosenLanguageIsSavedAndComesBackAtTheNextStart()
        {
            Session.Run(s =>
            {
                Form1 form = s.Start();
                ((ToolStripMenuItem)Session.Field(form, "germanItem")).PerformClick();

                Assert.Equal("Sprache", ((Label)Session.Field(form, "lblLan")).Text);
                Assert.Equal("Neues verschlüsseltes Laufwerk erstellen", Form1.lan[13]);
                Assert.Equal("de", File.ReadAllText(Path.Combine(s.AppData, "sdlan.ini")).Trim());
                form.Close();

                // The next Form1 reads the saved code back and checks the German item alone.
                Form1 next = s.Start();
                Assert.Equal("Sprache", ((Label)Session.Field(next, "lblLan")).Text);
                Assert.True(((ToolStripMenuItem)Session.Field(next, "germanItem")).Checked);
                Assert.False(((ToolStripMenuItem)Session.Field(next, "englishItem")).Checked);
            });
        }

        [Fact]
        public void QuoteArgKeepsTextForTheCRuntimeRules()
        {
            MethodInfo quote = typeof(Form1).GetMethod("QuoteArg", BindingFlags.NonPublic | BindingFlags.Static);
            Func<string, string> q = text => (string)quote.Invoke(null, new object[] { text });

            Assert.Equal("\"pass word\"", q("pass word"));
            Assert.Equal("\"a\\\"b\"", q("a\"b"));
            // Backslashes before a quote are doubled and gain one more for the quote, so one
            // becomes three.
            Assert.Equal("\"a\\\\\\\"b\"", q("a\\\"b"));
            // Backslashes not followed by a quote stay as they are.
            Assert.Equal("\"a\\\\b\"", q("a\\\\b"));
            // A trailing backslash is doubled because the closing quote follows it.
            Assert.Equal("\"C:\\\\\"", q("C:\\"));
        }
    }
}
