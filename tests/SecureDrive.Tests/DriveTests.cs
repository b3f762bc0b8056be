/*
 * Runs whole drive jobs. Session.Create queues a file answer and a password answer and presses
 * picAdd. Each test then checks the container file, the drive root folders, Form1.mounted and the
 * last texts in Shown. Form1.mounted holds the letters of open drives in the order they were
 * opened, and because it is static every Form1 a test starts shares it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SecureDrive.Tests
{
    /// <summary>
    /// The create, open, close and exit jobs, through Form1, its dialogs and the engine's stand-in.
    /// </summary>
    public class DriveTests
    {
        // A quote and backslashes, which QuoteArg escapes on the way to the engine.
        const string Password = "pa\"ss\\word\\";

        [Fact]
        public void CreateWritesTheContainerAtItsSizeAndOpensIt()
        {
            Session.Run(s =>
            {
                Form1 form = s.Start();
                // A network path has no drive letter; the password dialog still opens.
                s.Answer(Session.Choose(@"\\server\share\net.sdd"));
                Session.Raise(form, "picAdd", "OnMouseUp");
                // The file dialog and the password dialog both record lan[13]; with no second
                // answer queued, the password dialog is closed and nothing is created.
                Assert.Equal(new[] { Form1.lan[13], Form1.lan[13] }, s.Shown);

                string file = Path.Combine(s.Folder, "new.sdd");
                s.Create(form, file, Password, "F");

                // A size of "1" in txtSize gives a file of 1,048,576 bytes.
                Assert.Equal(1024 * 1024, new FileInfo(file).Length);
                Assert.True(Directory.Exists("F:\\"));
                Assert.Equal("F", Form1.mounted);
                Assert.Equal(Form1.lan[41] + " F:", s.Shown.Last());
            });
        }

        [Fact]
        public void CommandLineOpensTheContainerReadOnlyWhenAsked()
        {
            Session.Run(s =>
            {
                string file = Path.Combine(s.Folder, "cmd.sdd");
                s.Create(s.Start(), file, Password, "D");
                s.Answer(dialog =>
                {
                    Session.Find<CheckBox>(dialog, "chkReadOnly").Checked = true;
                    Session.Fill("txtPassword", Password, "cboVolume", "G")(dialog);
                });
                // A second Form1 started with the path opens the password dialog itself, and the
                // step queued above answers it.
                s.Start(file);
                // Waits up to 10 seconds because the open may not be done when Start returns; "DG"
                // is D from Create followed by G.
                s.PumpUntil(() => Form1.mounted == "DG", 10);

                Assert.Equal("DG", Form1.mounted);
                Assert.True(new DirectoryInfo("G:\\").Attributes.HasFlag(FileAttributes.ReadOnly));
                // Skip(3) passes over Create's file dialog, password dialog and success message.
                Assert.Equal(new[] { Form1.lan[14], Form1.lan[41] + " G:" }, s.Shown.Skip(3));
            });
        }

        [Fact]
        public void WrongPasswordShowsTheFailureAndRecordsNothing()
        {
            Session.Run(s =>
            {
                Form1 form = s.Start();
                string file = Path.Combine(s.Folder, "wrong.sdd");
                s.Create(form, file, Password, "D");
                // picOpen takes a file dialog answer and a password dialog answer, as create does.
                s.Answer(Session.Choose(file), Session.Fill("txtPassword", "not it", "cboVolume", "E"));
                Session.Raise(form, "picOpen", "OnMouseUp");

                Assert.Equal(Form1.lan[43], s.Shown.Last());
                Assert.False(Directory.Exists("E:\\"));
                // Only the earlier drive stays recorded.
                Assert.Equal("D", Form1.mounted);
            });
        }

        [Fact]
        public void CloseDismountsTheDriveAndDropsItFromTheList()
        {
            Session.Run(s =>
            {
                Form1 form = s.Start();
                s.Create(form, Path.Combine(s.Folder, "close.sdd"), Password, "D");
                s.Answer(dialog =>
                {
                    // The close dialog lists only the mounted letters.
                    Assert.Equal(new[] { "D" }, Session.Find<ComboBox>(dialog, "cboVolume").Items.Cast<string>());
                    Session.Click(dialog, "btnOK");
                });
                Session.Raise(form, "picClose", "OnMouseUp");

                Assert.False(Directory.Exists("D:\\"));
                Assert.Equal("", Form1.mounted);
                Assert.Equal(Form1.lan[46] + " D:", s.Shown.Last());

                // With nothing mounted, a second press records lan[15] then lan[18], and each is
                // closed unanswered.
                Session.Raise(form, "picClose", "OnMouseUp");
                Assert.Equal(new[] { Form1.lan[15], Form1.lan[18] }, s.Shown.Skip(s.Shown.Count - 2));
            });
        }

        [Fact]
        public void ExitDismountsEveryDriveItOpened()
        {
            Session.Run(s =>
            {
                Form1 form = s.Start();
                s.Create(form, Path.Combine(s.Folder, "one.sdd"), Password, "D");
                s.Create(form, Path.Combine(s.Folder, "two.sdd"), Password, "E");
                Assert.Equal("DE", Form1.mounted);

                // Exit alone must dismount both drives and dispose the form.
                Session.Raise(form, "picExit", "OnMouseUp");

                Assert.True(form.IsDisposed);
                Assert.False(Directory.Exists("D:\\"));
                Assert.False(Directory.Exists("E:\\"));
            });
        }
    }
}
