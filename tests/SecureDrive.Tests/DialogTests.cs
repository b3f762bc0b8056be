/*
 * Drives Form1's dialogs through Session. Each test queues answers for the modal windows it
 * expects, raises a control's event, then compares the texts Session recorded in Shown with the
 * expected order and checks the disk and Form1.mounted. Answers go to windows in the order they
 * open, and once the queue is empty each further window is closed unanswered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SecureDrive.Tests
{
    public class DialogTests
    {
        [Fact]
        public void PasswordDialogRefusesBadInputAndCancelCreatesNothing()
        {
            Session.Run(s =>
            {
                Form1 form = s.Start();
                string file = Path.Combine(s.Folder, "refused.sdd");
                // The file dialog takes the first answer and the password dialog the second; the
                // message boxes raised inside it find the queue empty and are closed.
                s.Answer(Session.Choose(file), dialog =>
                {
                    Session.Fill("txtPassword", "", "txtConfirm", "", "txtSize", "1")(dialog);
                    // Each Fill presses OK on the same dialog, so fields keep earlier values: the
                    // size is still 1 here and only the passwords differ.
                    Session.Fill("txtPassword", "a", "txtConfirm", "b")(dialog);
                    Session.Fill("txtConfirm", "a", "txtSize", "1.5")(dialog);
                    Session.Fill("txtSize", "999999999")(dialog);
                    Session.Click(dialog, "btnCancel");
                });
                Session.Raise(form, "picAdd", "OnMouseUp");

                // Both dialogs are titled lan[13], followed by one message for each refused press,
                // in order.
                Assert.Equal(new[] { Form1.lan[13], Form1.lan[13], Form1.lan[10], Form1.lan[11], Form1.lan[12], Form1.lan[17] }, s.Shown);
                Assert.False(File.Exists(file));
                Assert.Equal("", Form1.mounted);
            });
        }

        [Fact]
        public void UpgradeDialogBuyButtonFollowsTheHomepageLink()
        {
            Session.Run(s =>
            {
                Form1 form = s.Start();
                Session.Raise(form, "lblHome", "OnClick");
                s.Answer(dialog =>
                {
                    Assert.True(Session.Find<Button>(dialog, "btnClose").Enabled);
                    Session.Click(dialog, "btnBuy");
                    Session.Click(dialog, "btnClose");
                });
                Session.Raise(form, "lblUpgrade", "OnClick");

                Assert.NotEmpty(s.Shown[0]);
                // Buy records the same text as lblHome did, and it comes after the upgrade
                // dialog's lan[2].
                Assert.Equal(new[] { s.Shown[0], Form1.lan[2], s.Shown[0] }, s.Shown);
            });
        }

        [Fact]
        public void AfterTheTrialTheNagCountsDownAndCreateOffersOnlyTheUpgrade()
        {
            Session.Run(s =>
            {
                // Both trial dates lie in the past, so Start finds the trial over.
                File.WriteAllLines(Path.Combine(s.AppData, "sdexp.ini"), new[] { "20200101", "20200108" });
                DateTime opened = DateTime.MinValue;
                s.Answer(nag =>
                {
                    Button close = Session.Find<Button>(nag, "btnClose");
                    Assert.False(close.Enabled);
                    // The 4 to 7 second range leaves room for timer and pump delay around the
                    // five-second countdown.
                    Assert.Equal(Form1.lan[21] + " (5)", close.Text);
                    opened = DateTime.Now;
                    s.PumpUntil(() => close.Enabled, 10);
                    Assert.InRange((DateTime.Now - opened).TotalSeconds, 4, 7);
                    close.PerformClick();
                },
                ask => ask.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick(),
                upgrade => Session.Click(upgrade, "btnClose"));
                Form1 form = s.Start();
                Assert.NotEqual(DateTime.MinValue, opened);

                Session.Raise(form, "picAdd", "OnMouseUp");
                // The nag from Start is the first lan[2]; picAdd then shows only a message and the
                // upgrade window, with no file dialog.
                Assert.Equal(new[] { Form1.lan[2], Form1.lan[26] + Form1.lan[37], Form1.lan[2] }, s.Shown);
            });
        }
    }
}
