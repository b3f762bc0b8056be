/*
 * Creates, mounts and dismounts encrypted container files with the .sdd extension by running
 * bundled command-line executables on a worker thread, while the UI thread pumps messages and
 * plays a frame animation. Static fields shared with the dialogs carry the password, size, drive
 * letter and read-only choice. Each operation resets them, shows a dialog, and goes on only if
 * they come back non-empty. Every drive letter mounted is appended to mounted, and closing the
 * form dismounts each one. On load the code registers the .sdd association for the current user,
 * reads or writes two yyyyMMdd thresholds that gate the upgrade prompt and the create button, and
 * loads the UI strings into lan from an embedded language resource.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using System.Security.Permissions;
using System.Security;
using System.Media;
using System.Diagnostics;
using System.Threading;

namespace SecureDrive
{
    public partial class Form1 : CCWin.Skin_Mac
    {
        /// <summary>
        /// Base window caption. updateLan switches it to the Chinese title for "cn", and a licence
        /// suffix may be appended to the caption after it.
        /// </summary>
        public static string title = "SecureDrive";
        /// <summary>
        /// Holds zero to three dots, which timer1 cycles and appends to hintText in lblIntro to
        /// show that work is in progress.
        /// </summary>
        public static string processing = "";
        /// <summary>
        /// The lan string that describes the running operation. timer1_Tick rebuilds lblIntro from
        /// it on every tick.
        /// </summary>
        public static string hintText = "";
        /// <summary>
        /// A single drive letter with no colon, such as "F". It goes into the mount tool's /letter
        /// argument and has ":\\" appended to open or test the drive root.
        /// </summary>
        public static string volume = "";
        /// <summary>
        /// Reset to false by openDrive before its dialog. When the dialog leaves it true, " /m ro"
        /// is added to the mount arguments.
        /// </summary>
        public static bool bReadOnly = false;
        /// <summary>
        /// Mounted drive letters joined into one string; for example "FG" after mounting F and G.
        /// Dismounting removes the letter with Replace, and FormClosing dismounts each character in
        /// turn.
        /// </summary>
        public static string mounted = "";
        /// <summary>
        /// True while a worker thread runs. The form's mouse handlers then leave lblIntro and the
        /// button images alone, so the progress text stays visible.
        /// </summary>
        public static bool locking = false;
        /// <summary>
        /// Container path passed as the first command-line argument. timerNag_Tick opens it once
        /// the form is up; an empty value means there is nothing to open.
        /// </summary>
        public static string outsideFile = "";
        /// <summary>
        /// Set to true only when timerNag_Tick opens the upgrade form. The buttons and the create
        /// gate set it to false.
        /// </summary>
        public static bool upgradeCounter = false;
        /// <summary>
        /// Current language code. It picks the resource in updateLan and the Chinese title, link
        /// and suffix.
        /// </summary>
        public static string curLan = "en";
        /// <summary>
        /// UI strings indexed by line number of the language resource, starting at 0. Form1_Load
        /// sizes the array to 61, so a resource with more lines throws at index 61, and updateLan's
        /// empty catch skips everything after the throw.
        /// </summary>
        public static string[] lan;
        /// <summary>
        /// Becomes true only when the first line of the sdsound.dll file matches the fixed value
        /// checked in updateLan. It hides the upgrade controls and lifts both the nag and the
        /// create gate.
        /// </summary>
        public static bool zhuce = false;
        /// <summary>
        /// True when today's yyyyMMdd number is greater than the first line of sdexp.ini.
        /// timerNag_Tick then shows the upgrade form at startup.
        /// </summary>
        public static bool nag = false;
        /// <summary>
        /// True when today is past the second stored threshold. Combined with nag and no licence,
        /// it makes the create button show a message instead of creating.
        /// </summary>
        public static bool close = false;
        /// <summary>
        /// Set only when sdexp.ini did not exist and was just written.
        /// </summary>
        public static bool firsttime = false;
        /// <summary>
        /// Caption suffix appended after the title when the licence check passes.
        /// </summary>
        public static string strPro = "(Pro)";
        /// <summary>
        /// Password left by the password dialogs. An empty string after a dialog means the
        /// operation is abandoned.
        /// </summary>
        public static string PWD;
        /// <summary>
        /// Size text passed unchanged as the /size argument to the format tool; an empty value
        /// stops the create.
        /// </summary>
        public static string driveSize;
      
        /// <summary>
        /// Event ID passed to SHChangeNotify after the file association registry values change, so
        /// the shell reloads icons and handlers.
        /// </summary>
        private const int SHCNE_ASSOCCHANGED = 0x8000000;
        /// <summary>
        /// Flush makes SHChangeNotify return only after the notification has been processed.
        /// </summary>
        private const int SHCNF_FLUSH = 0x1000;
        /// <summary>
        /// Win32 file attribute bit values, in the form SetFileAttributesW takes.
        /// </summary>
        private const int FILE_ATTRIBUTE_ARCHIVE = 0x20;
        private const int  FILE_ATTRIBUTE_HIDDEN = 0x2;
        private const int FILE_ATTRIBUTE_NORMAL = 0x80;
        private const int FILE_ATTRIBUTE_NOT_CONTENT_INDEXED = 0x2000;
        private const int FILE_ATTRIBUTE_OFFLINE = 0x1000;
        private const int FILE_ATTRIBUTE_READONLY = 0x1;
        private const int FILE_ATTRIBUTE_SYSTEM = 0x4;
        private const int FILE_ATTRIBUTE_TEMPORARY = 0x100;




        /// <summary>
        /// Bit flags for MoveFileEx; values may be OR-ed together.
        /// </summary>
        [Flags]
        enum MoveFileFlags
        {
            MOVEFILE_REPLACE_EXISTING = 0x00000001,
            MOVEFILE_COPY_ALLOWED = 0x00000002,
            MOVEFILE_DELAY_UNTIL_REBOOT = 0x00000004,
            MOVEFILE_WRITE_THROUGH = 0x00000008,
            MOVEFILE_CREATE_HARDLINK = 0x00000010,
            MOVEFILE_FAIL_IF_NOT_TRACKABLE = 0x00000020
        }

 
        /// <summary>
        /// Win32 CloseHandle, declared for native handles.
        /// </summary>
        [DllImport("Kernel32")]
        private static extern bool CloseHandle(IntPtr handle);

       

        /// <summary>
        /// Selects the animation that timerAni_Tick plays: 1 steps the creating frames upward, 2
        /// steps the mounting frames upward, and 3 steps the mounting frames downward.
        /// </summary>
        public static int aniMode = 0;
        /// <summary>
        /// Frame index from 0 to 10, mapped to the resource frames _0 to _100 in steps of ten; for
        /// example, 4 shows the _40 frame.
        /// </summary>
        public static int aniCounter = 0;

        #region Platform Invoke for File Association

        /// <summary>
        /// Unicode SHChangeNotify taking typed event and flag values and string paths;
        /// NotifyItemChanged uses it.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern void SHChangeNotify(
        SHChangeNotifyEvents eventID,
        SHChangeNotifyFlags flags,
        string path,
        string path2);

        /// <summary>
        /// Shell change event IDs. The composite members are unions of the single-bit events.
        /// </summary>
        public enum SHChangeNotifyEvents : uint
        {
            RenameItem = 0x00000001,
            Create = 0x00000002,
            Delete = 0x00000004,
            MkDir = 0x00000008,
            RmDir = 0x00000010,
            MediaInserted = 0x00000020,
            MediaRemoved = 0x00000040,
            DriveRemoved = 0x00000080,
            DriveAdd = 0x00000100,
            NetShare = 0x00000200,
            NetUnshare = 0x00000400,
            Attributes = 0x00000800,
            UpdateDir = 0x00001000,
            UpdateItem = 0x00002000,
            ServerDisconnect = 0x00004000,
            UpdateImage = 0x00008000,
            DriveAddGui = 0x00010000,
            RenameFolder = 0x00020000,
            FreeSpace = 0x00040000,
            ExtendedEvent = 0x04000000,
            AssocChanged = 0x08000000,
            DiskEvents = 0x0002381F,
            GlobalEvents = 0x0C0581E0,
            AllEvents = 0x7FFFFFFF,
            Interrupt = 0x80000000
        }

        /// <summary>
        /// The low byte (masked by Type) says how the path arguments are read; Flush and
        /// FlushNoWait control whether the call waits.
        /// </summary>
        public enum SHChangeNotifyFlags : uint
        {
            IdList = 0x0000,
            PathA = 0x0001,
            PrinterA = 0x0002,
            Dword = 0x0003,
            PathW = 0x0005,
            PrinterW = 0x0006,
            Type = 0x00FF,
            Flush = 0x1000,
            FlushNoWait = 0x3000,
            NotifyRecursive = 0x00010000
        }

        /// <summary>
        /// 刷新文件的关联属性
        /// </summary>
        /// <param name="fullPath">更改文件的全路径</param>
        public void NotifyItemChanged(string fullPath)
        {
            // IdList is 0, so the OR yields PathW (0x5) plus NotifyRecursive (0x10000), which is
            // 0x10005. fullPath is therefore read as a wide-character path.
            SHChangeNotify(SHChangeNotifyEvents.UpdateItem, SHChangeNotifyFlags.IdList |
                SHChangeNotifyFlags.PathW | SHChangeNotifyFlags.NotifyRecursive, fullPath, null); 
        }

  

        /// <summary>
        /// Win32 MoveFileEx: moves or renames a file with the MoveFileFlags options and sets the
        /// last error on failure.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, MoveFileFlags dwFlags);

        /// <summary>
        /// Integer and pointer overload of SHChangeNotify. EnsureAssociationsSet calls it with null
        /// items for the association-changed event.
        /// </summary>
        [DllImport("Shell32.dll")]
        private static extern int SHChangeNotify(int eventId, int flags, IntPtr item1, IntPtr item2);

        /// <summary>
        /// Win32 directory, move and attribute calls. Each returns false on failure with the last
        /// error set.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CreateDirectory(String lpPathName, IntPtr lpSecurityAttributes);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool RemoveDirectory(string lpPathName);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool MoveFile(string lpExistingFileName, string lpNewFileName);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool SetFileAttributesW(string lpFileName, int dwFileAttributes);

        #endregion

        /// <summary>
        /// Used when no file is given: outsideFile stays empty, so timerNag_Tick opens nothing.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires at least one argument, or args[0] throws. The path is only stored here and is
        /// opened later by timerNag_Tick.
        /// </summary>
        public Form1(string[] args)
        {
            outsideFile = args[0];
            InitializeComponent();
        }
     
        /// <summary>
        /// The hover, enter and move handlers all light the create button and show its help text
        /// lan[13]. Repeating this on move restores the highlight after a Form1_MouseMove has
        /// cleared it.
        /// </summary>
        private void picAdd_MouseHover(object sender, EventArgs e)
        {
            picAdd.Image = Properties.Resources.addLight;
            lblIntro.Text = lan[13];
        }

        private void picAdd_MouseEnter(object sender, EventArgs e)
        {
            picAdd.Image = Properties.Resources.addLight;
            lblIntro.Text = lan[13];
        }

        /// <summary>
        /// With no image the transparent box shows whatever lies behind it, which removes the
        /// highlight.
        /// </summary>
        private void picAdd_MouseLeave(object sender, EventArgs e)
        {
            picAdd.Image = null;
            lblIntro.Text = "";
            
        }

        /// <summary>
        /// The pointer resting on the bare form clears every button highlight and restores the link
        /// colours. The highlights are left as they are while locking, because lblIntro then
        /// carries progress text.
        /// </summary>
        private void Form1_MouseHover(object sender, EventArgs e)
        {
            if (!locking)
            {
                picAdd.Image = null;
                picOpen.Image = null;
                picExit.Image = null;
                picClose.Image = null;
                lblIntro.Text = "";
            }

            // The designer uses 224,224,224 for the link labels, so these lines undo the Silver
            // hover colour.
            lblUpgrade.ForeColor = Color.FromArgb(224, 224, 224);
            lblHome.ForeColor = Color.FromArgb(224, 224, 224);
            lblLan.ForeColor = Color.FromArgb(224, 224, 224);
        }

        /// <summary>
        /// Pressing drops the highlight as click feedback; the action itself runs in MouseUp.
        /// </summary>
        private void picAdd_MouseDown(object sender, MouseEventArgs e)
        {
            picAdd.Image = null;
        }

        /// <summary>
        /// The open button follows the same pattern as the create button, with help text lan[14].
        /// </summary>
        private void picOpen_MouseEnter(object sender, EventArgs e)
        {
            picOpen.Image = Properties.Resources.openLight;
            lblIntro.Text = lan[14];
        }

        private void picOpen_MouseMove(object sender, MouseEventArgs e)
        {
            picOpen.Image = Properties.Resources.openLight;
            lblIntro.Text = lan[14];
        }

        private void picAdd_MouseMove(object sender, MouseEventArgs e)
        {
            picAdd.Image =  Properties.Resources.addLight;
            lblIntro.Text = lan[13];
        }

        private void picOpen_MouseLeave(object sender, EventArgs e)
        {
            picOpen.Image = null;
            lblIntro.Text = "";
        }

        private void picOpen_MouseDown(object sender, MouseEventArgs e)
        {
            picOpen.Image = null;
        }

        /// <summary>
        /// The detach button uses the same highlight pattern, with help text lan[15].
        /// </summary>
        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.Image = Properties.Resources.closeLight;
            lblIntro.Text = lan[15];
        }

        private void picClose_MouseMove(object sender, MouseEventArgs e)
        {
            picClose.Image = Properties.Resources.closeLight;
            lblIntro.Text = lan[15];
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = null;
            lblIntro.Text = "";
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            picClose.Image = null;
        }

        /// <summary>
        /// The exit button uses the same highlight pattern, with help text lan[16].
        /// </summary>
        private void picExit_MouseEnter(object sender, EventArgs e)
        {
            picExit.Image = Properties.Resources.exitLight;
            lblIntro.Text = lan[16];
        }

        private void picExit_MouseMove(object sender, MouseEventArgs e)
        {
            picExit.Image = Properties.Resources.exitLight;
            lblIntro.Text = lan[16];
        }

        private void picExit_MouseLeave(object sender, EventArgs e)
        {
            picExit.Image = null; 
            lblIntro.Text = "";
        }

        private void picExit_MouseDown(object sender, MouseEventArgs e)
        {
            picExit.Image = null; 
        }

        /// <summary>
        /// Output and error lines from the child process are discarded. Reading them keeps the
        /// redirected pipes drained, so the child does not block on a full buffer.
        /// </summary>
        private void proc_DataReceived(object sender, DataReceivedEventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Inputs to pThread. Each caller sets them just before starting a thread and waits for it
        /// to end, so only one child runs at a time.
        /// </summary>
        public static string sFn;
        public static string sArg;
        /// <summary>
        /// Runs sFn with sArg hidden and without the shell, redirecting both streams, and blocks
        /// this worker thread until the child exits. The exit code is not read; openDrive judges
        /// success by whether the drive root exists afterwards.
        /// </summary>
        private void pThread()
        {
            Process p = new Process();
            p.StartInfo.FileName = sFn;
            p.StartInfo.Arguments = sArg;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.EnableRaisingEvents = true;

            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.RedirectStandardError = true;

            p.OutputDataReceived += new DataReceivedEventHandler(proc_DataReceived);
            p.ErrorDataReceived += new DataReceivedEventHandler(proc_DataReceived);

            p.StartInfo.CreateNoWindow = true;
            // BeginOutputReadLine and BeginErrorReadLine must follow Start, and they need the
            // streams redirected before Start.
            p.Start();
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            p.WaitForExit();
            p.Dispose();
        }

        /// <summary>
        /// Wraps s in double quotes using the Windows command-line escaping rules. Backslashes stay
        /// literal unless a quote follows them. Example: a"b\ becomes "a\"b\\" — the quote is
        /// preceded by 0 backslashes and gets 1, and the trailing backslash is doubled because the
        /// closing quote follows it.
        /// </summary>
        private static string QuoteArg(string s)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in s)
            {
                // Backslashes are only counted here, because how many to emit depends on the next
                // character.
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                {
                    // Before a quote, n backslashes become 2n+1. For example, \" has n=1 and
                    // becomes three backslashes plus the quote, which parses back to \".
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                sb.Append(ch);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so that the closing quote added next ends the
            // argument and is not escaped.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Create flow: choose a path, get a password and size, run the format tool, then mount the
        /// new container with the mount tool, each on a worker thread.
        /// </summary>
        private void picAdd_MouseUp(object sender, MouseEventArgs e)
        {

            // Without a licence, once both thresholds have passed, creating is replaced by an
            // offer to open the upgrade form.
            if (!zhuce && nag && close)
            {
                if (MessageBox.Show(this, lan[26] + lan[37], lan[2], MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    frmUpgrade frm1 = new frmUpgrade();
                    upgradeCounter = false;
                    frm1.ShowDialog(this);
                }
                return;
            }

            // The dialog result is not checked. FileName stays empty when the user cancels, and
            // the length test below relies on that.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = lan[38] + "(*.sdd, *.SDD)|*.sdd";
            saveDialog.Title = lan[13];
            saveDialog.ShowDialog(this);
            
            if (saveDialog.FileName.Length > 0)
            {
                // The drive is taken from the first character of the chosen path. A network path
                // (\\server\share) has no drive letter, so it counts as a drive that is not ready.
                DriveInfo drive = saveDialog.FileName.StartsWith("\\\\") ? null : new DriveInfo(saveDialog.FileName.Substring(0, 1).ToUpper());
                // Free bytes on the target drive go into driveMaxSize. For a network path or a
                // drive that is not ready, the previous value remains.
                if (drive != null && drive.IsReady==true)
                {
                    driveMaxSize = drive.TotalFreeSpace; 
                }

                // Cleared first, so a dialog closed without input leaves them empty and nothing
                // runs.
                PWD = "";
                driveSize = "";
                frmPWD myfrm = new frmPWD();
                myfrm.ShowDialog(this);

                if (PWD.Length > 0 && driveSize.Length > 0)
                {
                    // Disabling every control stops a second operation from starting while the
                    // DoEvents loops below dispatch input.
                    disableAll();

                    hintText = lan[39];
                    aniMode = 1;
                    aniCounter = 0;
                    picAni.Visible = true;
                    timerAni.Enabled = true; 

                    lblIntro.Text = hintText + processing;
                    // Chained assignment: timer1 is enabled, and locking takes the same true
                    // value.
                    locking = timer1.Enabled = true;

                    // Creates the container at the chosen path with the fixed cipher, hash and
                    // exFAT options, silently. The password goes through QuoteArg so that quotes
                    // and backslashes in it survive parsing, while driveSize is passed as it is.
                    sFn = Application.StartupPath + "\\xa-ZN\\PA-4\\PA-3\\PA-2\\PA-1\\data\\VeraCryptFormat.exe";
                    sArg = "/create " + "\"" + saveDialog.FileName + "\"" + " /password " + QuoteArg(PWD) + " /size " + driveSize + " /encryption AES /hash sha512 /filesystem exfat /silent";
                    Thread TdWO = new Thread(new ThreadStart(pThread));
                    TdWO.Start();

                    // Pumps window messages until the worker ends, so timer1 and timerAni keep
                    // ticking and the window repaints during the run.
                    while (TdWO.IsAlive == true)
                    {
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                    }

                    timerAni.Enabled = false;

                    // Second phase: the animation restarts on the mounting frames while the new
                    // container is mounted.
                    hintText = lan[40];
                    lblIntro.Text = hintText + processing;

                    aniMode = 2;
                    aniCounter = 0;
                    timerAni.Enabled = true; 

                    sFn = Application.StartupPath + "\\xa-ZN\\PA-4\\PA-3\\PA-2\\PA-1\\data\\VeraCrypt-x64.exe";
                    // Mounts at whatever letter volume currently holds, with the same
                    // QuoteArg-escaped password.
                    sArg = "/volume " + "\"" + saveDialog.FileName + "\"" + " /letter " + volume + " /password " + QuoteArg(PWD) + "  /silent /q";
                    Thread TdP = new Thread(new ThreadStart(pThread));
                    TdP.Start();

                    while (TdP.IsAlive == true)
                    {
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                    }
                    picAni.Visible = false;
                    timerAni.Enabled = false; 
                    // Records the letter so that dismounting or closing the form can release it.
                    mounted += volume;

                    enableAll();
                    locking = timer1.Enabled = false;
                    lblIntro.Text = "";
                    try
                    {
                        // Opens the drive root in the shell. Any exception, such as a missing
                        // drive, is ignored so that the confirmation message still appears.
                        Process.Start(volume + ":\\");
                    }
                    catch
                    {
                    }

                    MessageBox.Show(this, lan[41] + " " + volume + ":", lan[42]);
                }
            }
        }

        /// <summary>
        /// Paired with enableAll around every worker run. Both methods cover the same ten controls.
        /// </summary>
        public void disableAll()
        {
            picAdd.Enabled = false;
            
            picClose.Enabled = false;
            picExit.Enabled = false;
            picOpen.Enabled = false;
            picUpgrade.Enabled = false;
            lblUpgrade.Enabled = false;
            picHome.Enabled = false;
            lblHome.Enabled = false;
            picLan.Enabled = false;
            lblLan.Enabled=false;
        }

        public void enableAll()
        {
            picAdd.Enabled = true;
            
            picClose.Enabled = true;
            picExit.Enabled = true;
            picOpen.Enabled = true;
            picUpgrade.Enabled = true;
            lblUpgrade.Enabled = true;
            picHome.Enabled = true;
            lblHome.Enabled = true;
            picLan.Enabled = true;
            lblLan.Enabled = true;
        }

        /// <summary>
        /// Fires every 500 ms and cycles processing through "" → "." → ".." → "..." → "", so one
        /// full cycle takes 2 s.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (processing == "")
            {
                processing = ".";
            }
            else if (processing == ".")
            {
                processing = "..";
            }
            else if (processing == "..")
            {
                processing = "...";
            }
            else
            {
                processing = "";
            }

            lblIntro.Text = hintText + processing; 
        }

        /// <summary>
        /// Unlike create, opening is not gated by the licence thresholds.
        /// </summary>
        private void picOpen_MouseUp(object sender, MouseEventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = lan[38] + "(*.sdd, *.SDD)|*.sdd";
            openDialog.ShowDialog(this);
            if (openDialog.FileName.Length > 0)
            {
                openDrive(openDialog.FileName);
            }
        }

        /// <summary>
        /// Mounts an existing container and is shared by the open button and the command-line path.
        /// volume, PWD and bReadOnly are reset first, so the dialog must fill them for the mount to
        /// go ahead.
        /// </summary>
        public void openDrive(string filepath)
        {
            PWD = "";
            volume = "";
            bReadOnly = false;
            frmLoad myfrm = new frmLoad();
            myfrm.ShowDialog(this);
            if (PWD.Length > 0)
            {
                disableAll();
                hintText = lan[40];
                lblIntro.Text = hintText + processing;
                aniMode = 2;
                aniCounter = 0;
                picAni.Visible = true;
                timerAni.Enabled = true;
                locking=timer1.Enabled = true;

                // The read-only option is appended to the mount arguments only when the dialog set
                // bReadOnly.
                string ro = "";
                if (bReadOnly)
                {
                    ro = " /m ro";
                }
                sFn = Application.StartupPath + "\\xa-ZN\\PA-4\\PA-3\\PA-2\\PA-1\\data\\VeraCrypt-x64.exe";
                sArg = "/volume " + "\"" + filepath + "\"" + " /letter " + volume + " /password " + QuoteArg(PWD) + "  /silent /q" + ro;
                Thread TdP = new Thread(new ThreadStart(pThread));
                TdP.Start();

                while (TdP.IsAlive == true)
                {
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                }
                picAni.Visible = false;
                timerAni.Enabled = false;
                enableAll();
                locking = timer1.Enabled = false;

                // Success is judged by whether the drive root exists after the tool exits. The
                // letter is recorded in mounted only on success; otherwise the lan[43] failure
                // message is shown.
                if (Directory.Exists(volume + ":\\"))
                {
                    mounted += volume;
                    try
                    {
                        System.Diagnostics.Process.Start(volume + ":\\");
                    }
                    catch
                    {
                    }

                    MessageBox.Show(this, lan[41] + " " + volume + ":", lan[42]);
                }
                else
                {
                    MessageBox.Show(this, lan[43], lan[44]);
                }
            }
            // Runs whether or not a password was given, clearing any leftover hint text.
            lblIntro.Text = "";
        }
        
        /// <summary>
        /// Dismounts the letter that the detach dialog leaves in volume. volume is cleared first,
        /// so cancelling the dialog does nothing.
        /// </summary>
        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            volume = "";
            frmDetach myfrm = new frmDetach();
            myfrm.ShowDialog(this);
            if (volume.Length > 0)
            {
                disableAll();
                hintText = lan[45];
                lblIntro.Text = hintText + processing;

                aniMode = 3;
                // Mode 3 counts down from 10, and the full frame is set at once so the first
                // visible frame matches the countdown's start.
                aniCounter = 10;
                picAni.Image = Properties.Resources.mounting_100;
                picAni.Visible = true;
                timerAni.Enabled = true;

                locking = timer1.Enabled = true;

                sFn = Application.StartupPath + "\\xa-ZN\\PA-4\\PA-3\\PA-2\\PA-1\\data\\VeraCrypt-x64.exe";
                sArg = "/dismount " + volume + " /silent /q";
                Thread TdP = new Thread(new ThreadStart(pThread));
                TdP.Start();

                while (TdP.IsAlive == true)
                {
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                }
                picAni.Visible = false;
                timerAni.Enabled = false;
                enableAll();
                locking = timer1.Enabled = false;
                // Replace removes every occurrence of the letter; for example "FGF" becomes "G"
                // after dismounting F.
                mounted = mounted.Replace(volume, "");
                MessageBox.Show(this, lan[46] + " " + volume + ":", lan[47]);
                lblIntro.Text = "";
            }
        }

        /// <summary>
        /// Startup: sizes lan, registers the .sdd association, evaluates the thresholds, loads
        /// English and then the saved language, and arms timerNag.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            this.DoubleBuffered = true;   
    
            //初始化语言
            lan = new string[61];
            // lan was just created with 61 empty slots, which updateLan fills. It must exist
            // before updateLan and the hover handlers use it.
            lblIntro.Text = "";
            // Runs on every start. Registry values are written only when they differ, and the
            // shell is notified only then.
            EnsureAssociationsSet();

            // Threshold file in the roaming application data folder. Its first line gates the nag
            // and its second line gates creating.
            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\sdexp.ini"))
            {
                StreamReader reader = File.OpenText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\sdexp.ini");
                // Both lines must be present and numeric. Comparing yyyyMMdd integers follows
                // calendar order because the year, month and day are ordered from most to least
                // significant.
                string strT1 = reader.ReadLine();
                strT1 = strT1.Trim();
                string strT2 = reader.ReadLine();
                strT2 = strT2.Trim();

                reader.Close();

                DateTime dt = DateTime.Now;
                if (Convert.ToInt32(dt.ToString("yyyyMMdd")) > Convert.ToInt32(strT1))
                {
                    nag = true;
                }

                dt = DateTime.Now;
                if (Convert.ToInt32(dt.ToString("yyyyMMdd")) > Convert.ToInt32(strT2))
                {
                    close = true;
                }
                  

            }
            else
            { 
                // First run: writes today plus 7 days and today plus 14 days. The nag therefore
                // starts after the first week, and the create gate starts after the second.
                StreamWriter writer = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\sdexp.ini");

                DateTime dt = DateTime.Now;
                dt = dt.AddDays(7);
                writer.WriteLine(dt.ToString("yyyyMMdd"));

                dt = DateTime.Now;
                dt = dt.AddDays(14);
                writer.WriteLine(dt.ToString("yyyyMMdd"));

                writer.Close();

                firsttime = true;
            }
       
            // English is loaded first, so the strings exist even if sdlan.ini is absent or holds
            // an unknown code.
            updateLan("en");
            
            if (Form1.curLan == "cn")
            {
                title = "极速加密分区";
            }
            this.Text = title;

            if (
                File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\sdlan.ini")
                )
            { 
                StreamReader reader = File.OpenText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\sdlan.ini");
                string lanT = reader.ReadLine();
                // An unknown code loads the English resource but leaves no menu item checked. An
                // empty file gives a null code, which takes the same path.
                updateLan(lanT);
                reader.Close();
            }

            // The timer fires once after load and disables itself, so the upgrade prompt and the
            // command-line open happen after the form is shown.
            timerNag.Enabled = true;

        }

        /// <summary>
        /// Close raises FormClosing, which dismounts every recorded letter before the application
        /// exits.
        /// </summary>
        private void picExit_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                this.Close();
                Application.Exit();
            }
            catch
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// The link labels turn Silver under the pointer; Form1_MouseMove and Form1_MouseHover set
        /// them back.
        /// </summary>
        private void lblUpgrade_MouseEnter(object sender, EventArgs e)
        {
            lblUpgrade.ForeColor = Color.Silver;
        }

        private void lblUpgrade_MouseMove(object sender, MouseEventArgs e)
        {
            lblUpgrade.ForeColor = Color.Silver;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!locking)
            {
                picAdd.Image = null;
                picOpen.Image = null;
                picExit.Image = null;
                picClose.Image = null;
                lblIntro.Text = "";
            }
            lblUpgrade.ForeColor = Color.FromArgb(224, 224, 224);
            lblHome.ForeColor = Color.FromArgb(224, 224, 224);
            lblLan.ForeColor = Color.FromArgb(224, 224, 224);
        }

        private void lblLan_MouseEnter(object sender, EventArgs e)
        {
            lblLan.ForeColor = Color.Silver;
        }

        private void lblLan_MouseMove(object sender, MouseEventArgs e)
        {
            lblLan.ForeColor = Color.Silver;
        }

        private void lblHome_MouseEnter(object sender, EventArgs e)
        {
            lblHome.ForeColor = Color.Silver;
        }

        private void lblHome_MouseMove(object sender, MouseEventArgs e)
        {
            lblHome.ForeColor = Color.Silver;
        }

        /// <summary>
        /// Registers .sdd to the running executable's own path, so moving the program re-points the
        /// association on the next start.
        /// </summary>
        public static void EnsureAssociationsSet()
        {
            var filePath = Process.GetCurrentProcess().MainModule.FileName;
            EnsureAssociationsSet(
                ".sdd",
                "SDD_File",
                "SecureDrive Data",
                filePath);
        }

        /// <summary>
        /// Only a real change triggers the shell notification, so starts with nothing to change
        /// cost no shell refresh.
        /// </summary>
        public static void EnsureAssociationsSet(string ext, string ProgId, string FileTypeDescription, string ExecutableFilePath)
        {
            bool madeChanges = false;

            madeChanges |= SetAssociation(
                ext,
                ProgId,
                FileTypeDescription,
                ExecutableFilePath);

            if (madeChanges)
                SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_FLUSH, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Writes four default values under the current user's classes key. They map the extension
        /// to progId, set the type description, set the icon to file_icon.ico in xa-ZN beside the
        /// executable, and set the open command to pass the file as "%1". Double-clicking a
        /// container therefore starts the program with its path as the first argument.
        /// </summary>
        public static bool SetAssociation(string extension, string progId, string fileTypeDescription, string applicationFilePath)
        {
            bool madeChanges = false;
            // Non-short-circuit |= makes all four writes run even after one has reported a change.
            madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + extension, progId);
            madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + progId, fileTypeDescription);
            madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + progId + @"\DefaultIcon", "\"" + Path.GetDirectoryName(applicationFilePath) + "\\xa-ZN\\file_icon.ico" +"\"");
            madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + progId + @"\shell\open\command", "\"" + applicationFilePath + "\" \"%1\"");
            return madeChanges;
        }

        
        /// <summary>
        /// CreateSubKey opens or creates the key. The unnamed default value is compared as a string
        /// and written only when it differs, and true is returned only after a write.
        /// </summary>
        private static bool SetKeyDefaultValue(string keyPath, string value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                if (key.GetValue(null) as string != value)
                {
                    key.SetValue(null, value);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Dismounts each letter in mounted one at a time with the same worker-and-pump pattern
        /// before the form closes. Any exception ends the application directly.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (mounted.Length > 0)
                {
                    for (int i = 0; i < mounted.Length; i++)
                    {
                        disableAll();
                        hintText = lan[45];
                        lblIntro.Text = hintText + processing;

                        aniMode = 3;
                        aniCounter = 10;
                        picAni.Image = Properties.Resources.mounting_100;
                        picAni.Visible = true;
                        timerAni.Enabled = true; 

                        locking = timer1.Enabled = true;
                        
                        sFn = Application.StartupPath + "\\xa-ZN\\PA-4\\PA-3\\PA-2\\PA-1\\data\\VeraCrypt-x64.exe";
                        // Each character of mounted is one drive letter; for example, with "FG"
                        // the first pass dismounts F and the second dismounts G.
                        sArg = "/dismount " + mounted.Substring(i,1) + " /silent /q";
                        Thread TdP = new Thread(new ThreadStart(pThread));
                        TdP.Start();
                        while (TdP.IsAlive == true)
                        {
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                        }
                        enableAll();
                        locking = timer1.Enabled = false;
                        lblIntro.Text = "";
                    }
                }
            }
            catch 
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Disabled first so it runs once. It shows the startup upgrade form when nag applies
        /// without a licence, then opens any file given on the command line.
        /// </summary>
        private void timerNag_Tick(object sender, EventArgs e)
        {
            timerNag.Enabled = false;
            if (!zhuce && nag)
            {
                frmUpgrade frm1 = new frmUpgrade();
                upgradeCounter = true;
                frm1.ShowDialog(this);
            }
            
            if (outsideFile.Length > 0)
            {
                openDrive(outsideFile);
            }
        }

        /// <summary>
        /// Applies a language code. It checks the matching menu item, loads that resource's lines
        /// into lan, relabels and re-lays out the link row, and re-evaluates the licence file and
        /// caption. Any exception is swallowed, leaving whatever was set before the throw.
        /// </summary>
        public void updateLan(string l)
        {
            try
            {
                curLan = l;
                // All check marks are cleared first, so at most one item is checked, and none for
                // an unknown code.
                englishItem.Checked = false;
                chineseItem.Checked = false;
                frenchItem.Checked = false;
                germanItem.Checked = false;
                koreaItem.Checked = false;
                ItalianItem.Checked = false;
                dutchItem.Checked = false;
                greekItem.Checked = false;
                zhItem.Checked = false;
                jpItem.Checked = false;
                ptItem.Checked = false;
                plItem.Checked = false;
                spItem.Checked = false;
                dkItem.Checked = false;
                ruItem.Checked = false;
                huItem.Checked = false;
                trItem.Checked = false;

                if (l == "en")
                {
                    englishItem.Checked = true;
                }
                if (l == "cn")
                {
                    chineseItem.Checked = true;
                }
                if (l == "fr")
                {
                    frenchItem.Checked = true;
                }
                if (l == "de")
                {
                    germanItem.Checked = true;
                }
                if (l == "ko")
                {
                    koreaItem.Checked = true;
                }
                if (l == "it")
                {
                    ItalianItem.Checked = true;
                }
                if (l == "nl")
                {
                    dutchItem.Checked = true;
                }
                if (l == "el")
                {
                    greekItem.Checked = true;
                }
                if (l == "zh")
                {
                    zhItem.Checked = true;
                }
                if (l == "jp")
                {
                    jpItem.Checked = true;
                }
                if (l == "pt")
                {
                    ptItem.Checked = true;
                }
                if (l == "pl")
                {
                    plItem.Checked = true;
                }
                if (l == "sp")
                {
                    spItem.Checked = true;
                }
                if (l == "dk")
                {
                    dkItem.Checked = true;
                }
                if (l == "ru")
                {
                    ruItem.Checked = true;
                }
                if (l == "hu")
                {
                    huItem.Checked = true;
                }
                if (l == "tr")
                {
                    trItem.Checked = true;
                }

                // English is the default, so codes without a case fall back to the English
                // strings.
                byte[] resByte = Properties.Resources.en;
                switch (Form1.curLan)
                {
                    case "tr":
                        resByte = Properties.Resources.tr;
                        break;
                    case "cn":
                        resByte = Properties.Resources.cn;
                        break;
                    case "de":
                        resByte = Properties.Resources.de;
                        break;
                    case "el":
                        resByte = Properties.Resources.el;
                        break;
                    case "fr":
                        resByte = Properties.Resources.fr;
                        break;
                    case "jp":
                        resByte = Properties.Resources.jp;
                        break;
                    case "ko":
                        resByte = Properties.Resources.ko;
                        break;
                    case "nl":
                        resByte = Properties.Resources.nl;
                        break;
                    case "pt":
                        resByte = Properties.Resources.pt;
                        break;
                    case "pl":
                        resByte = Properties.Resources.pl;
                        break;
                    case "sp":
                        resByte = Properties.Resources.sp;
                        break;
                    case "it":
                        resByte = Properties.Resources.it;
                        break;
                    case "zh":
                        resByte = Properties.Resources.zh;
                        break;
                    case "en":
                        resByte = Properties.Resources.en;
                        break;
                    case "dk":
                        resByte = Properties.Resources.dk;
                        break;
                    case "ru":
                        resByte = Properties.Resources.ru;
                        break;
                    case "hu":
                        resByte = Properties.Resources.hu;
                        break;
                }

                // The resource bytes are written to a temp file and read back line by line with
                // File.OpenText. The temp file is deleted afterwards.
                string tempFilePath = Path.GetTempFileName();
                FileStream fs = new FileStream(tempFilePath, FileMode.Create);
                fs.Write(resByte, 0, resByte.Length);
                fs.Close(); 
                StreamReader reader = File.OpenText(tempFilePath);
                string str1 = reader.ReadLine();
                int idx = 0;
                // Line n of the resource becomes lan[n]; for example, the first three lines label
                // the language, homepage and upgrade links.
                while (str1 != null)
                {
                    lan[idx] = str1;
                    str1 = reader.ReadLine();
                    idx++;
                }
                reader.Close();
                File.Delete(tempFilePath);


                if (Form1.curLan == "cn")
                {
                    title = "极速加密分区";
                }
                else
                {
                    title = "SecureDrive";
                }
                lblLan.Text = lan[0];
                lblHome.Text = lan[1];
                lblUpgrade.Text = lan[2];
               
                // Right-aligns the link row, placing each element 5 px left of the next from the
                // form's right edge. For example, with Width 600 and lblHome 75 wide, lblHome.Left
                // is 520 and picHome.Left is 520 - 5 - 16 = 499.
                lblHome.Left = this.Width - 5 - lblHome.Width;
                picHome.Left = lblHome.Left - 5 - picHome.Width;
                
                lblLan.Left = picHome.Left - 5 - lblLan.Width;
                picLan.Left = lblLan.Left - 5 - picLan.Width;

                lblUpgrade.Left = picLan.Left - 5 - lblUpgrade.Width;
                picUpgrade.Left =  lblUpgrade.Left - 5 - picUpgrade.Width;

                this.Text = title;

                // Licence file in the roaming application data folder. Only its first line is
                // compared, because both branches set strLicense to null and end the loop after
                // one read.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\sdsound.dll"))
                {
                    StreamReader reader2 = File.OpenText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                       "\\sdsound.dll");

                    string strLicense = "";
                    while (strLicense != null)
                    {
                        strLicense = reader2.ReadLine();
                        if (strLicense == "20130303")
                        {
                            zhuce = true;
                            picUpgrade.Visible = false;
                            lblUpgrade.Visible = false;

                            // The licensed caption gets the suffix, with a Chinese wording when
                            // curLan is "cn".
                            strPro = " (PRO)";
                            if (curLan == "cn")
                            {
                                strPro = " (专业版)";
                            }

                            this.Text = title + strPro;
                            strLicense = null;
                        }
                        else
                        {
                            // A first line that does not match, or an empty file (ReadLine returns
                            // null), leaves the program unlicensed with the upgrade controls
                            // shown.
                            zhuce = false;
                            picUpgrade.Visible = true;
                            lblUpgrade.Visible = true;
                            this.Text = title;
                            strLicense = null;
                        }
                    }
                    reader2.Close();
                }
                else
                {
                    zhuce = false;
                    picUpgrade.Visible = true;
                    lblUpgrade.Visible = true;
                    this.Text = title;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Free bytes on the target drive, set by the create flow before the password dialog opens.
        /// </summary>
        public static Int64 driveMaxSize = 0;

        /// <summary>
        /// Offers in box the letters D to Z whose drive root does not exist, the first one chosen.
        /// </summary>
        public static void addFreeVolumes(ComboBox box)
        {
            for (char letter = 'D'; letter <= 'Z'; letter++)
            {
                if (!Directory.Exists(letter + ":\\"))
                {
                    box.Items.Add(letter.ToString());
                }
            }
            // When D to Z all exist, the box stays empty with nothing selected.
            if (box.Items.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the frame for aniCounter, then moves the counter. Modes 1 and 2 count 0→10 and
        /// wrap to 0; mode 3 counts 10→0 and wraps to 10.
        /// </summary>
        private void timerAni_Tick(object sender, EventArgs e)
        {
            if (aniMode == 1)
            {
                if (aniCounter == 0)
                {
                    picAni.Image = Properties.Resources.creating_0;
                }
                if (aniCounter == 1)
                {
                    picAni.Image = Properties.Resources.creating_10;
                }
                if (aniCounter == 2)
                {
                    picAni.Image = Properties.Resources.creating_20;
                }
                if (aniCounter == 3)
                {
                    picAni.Image = Properties.Resources.creating_30;
                }
                if (aniCounter == 4)
                {
                    picAni.Image = Properties.Resources.creating_40;
                }
                if (aniCounter == 5)
                {
                    picAni.Image = Properties.Resources.creating_50;
                }
                if (aniCounter == 6)
                {
                    picAni.Image = Properties.Resources.creating_60;
                }
                if (aniCounter == 7)
                {
                    picAni.Image = Properties.Resources.creating_70;
                }
                if (aniCounter == 8)
                {
                    picAni.Image = Properties.Resources.creating_80;
                }
                if (aniCounter == 9)
                {
                    picAni.Image = Properties.Resources.creating_90;
                }
                if (aniCounter == 10)
                {
                    picAni.Image = Properties.Resources.creating_100;
                }
               
                aniCounter++;
                // Wraps after the _100 frame, so the sequence loops for as long as the worker
                // runs.
                if (aniCounter > 10)
                {
                    aniCounter = 0;
                }
            }
            else if (aniMode == 2)
            {
                if (aniCounter == 0)
                {
                    picAni.Image = Properties.Resources.mounting_0;
                }
                if (aniCounter == 1)
                {
                    picAni.Image = Properties.Resources.mounting_10;
                }
                if (aniCounter == 2)
                {
                    picAni.Image = Properties.Resources.mounting_20;
                }
                if (aniCounter == 3)
                {
                    picAni.Image = Properties.Resources.mounting_30;
                }
                if (aniCounter == 4)
                {
                    picAni.Image = Properties.Resources.mounting_40;
                }
                if (aniCounter == 5)
                {
                    picAni.Image = Properties.Resources.mounting_50;
                }
                if (aniCounter == 6)
                {
                    picAni.Image = Properties.Resources.mounting_60;
                }
                if (aniCounter == 7)
                {
                    picAni.Image = Properties.Resources.mounting_70;
                }
                if (aniCounter == 8)
                {
                    picAni.Image = Properties.Resources.mounting_80;
                }
                if (aniCounter == 9)
                {
                    picAni.Image = Properties.Resources.mounting_90;
                }
                if (aniCounter == 10)
                {
                    picAni.Image = Properties.Resources.mounting_100;
                }
               
                aniCounter++;
                if (aniCounter > 10)
                {
                    aniCounter = 0;
                }
            }
            else if (aniMode == 3)
            {
                if (aniCounter == 0)
                {
                    picAni.Image = Properties.Resources.mounting_0;
                }
                if (aniCounter == 1)
                {
                    picAni.Image = Properties.Resources.mounting_10;
                }
                if (aniCounter == 2)
                {
                    picAni.Image = Properties.Resources.mounting_20;
                }
                if (aniCounter == 3)
                {
                    picAni.Image = Properties.Resources.mounting_30;
                }
                if (aniCounter == 4)
                {
                    picAni.Image = Properties.Resources.mounting_40;
                }
                if (aniCounter == 5)
                {
                    picAni.Image = Properties.Resources.mounting_50;
                }
                if (aniCounter == 6)
                {
                    picAni.Image = Properties.Resources.mounting_60;
                }
                if (aniCounter == 7)
                {
                    picAni.Image = Properties.Resources.mounting_70;
                }
                if (aniCounter == 8)
                {
                    picAni.Image = Properties.Resources.mounting_80;
                }
                if (aniCounter == 9)
                {
                    picAni.Image = Properties.Resources.mounting_90;
                }
                if (aniCounter == 10)
                {
                    picAni.Image = Properties.Resources.mounting_100;
                }
              
                // Mode 3 plays the mounting frames backwards for a dismount.
                aniCounter--;
                if (aniCounter < 0)
                {
                    aniCounter = 10;
                }
            }
        }

        /// <summary>
        /// Opens the homepage in the default handler, with a different page for "cn". Only a
        /// Win32Exception with that one error code shows a message; other Win32Exceptions are
        /// ignored, and other exception types propagate.
        /// </summary>
        public void lblHome_Click(object sender, EventArgs e)
        {
            string strLink = "https://www.vendor.example/securedrive.html";
            if (curLan == "cn")
            {
                strLink = "https://www.vendor-cn.example/#securedrive";
            }
            try
            {
                Process.Start(strLink);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                {
                    MessageBox.Show(noBrowser.Message);
                }
            }
        }

        private void picHome_Click(object sender, EventArgs e)
        {
            // Delegates to the label's handler. The null event arguments are not read there.
            lblHome_Click(this, null);
        }

        /// <summary>
        /// Both upgrade controls open the upgrade form with upgradeCounter false, which sets them
        /// apart from the timer-driven prompt.
        /// </summary>
        private void lblUpgrade_Click(object sender, EventArgs e)
        {
           frmUpgrade frm1 = new frmUpgrade();
           upgradeCounter = false;
           frm1.ShowDialog(this);
        }

        private void picUpgrade_Click(object sender, EventArgs e)
        {
            frmUpgrade frm1 = new frmUpgrade();
            upgradeCounter = false;
            frm1.ShowDialog(this);
        }

        /// <summary>
        /// The language menu opens at the click point, in coordinates relative to the clicked
        /// control.
        /// </summary>
        private void lblLan_MouseDown(object sender, MouseEventArgs e)
        {
            this.contextMenuStrip1.Show((Label)sender, new Point(e.X, e.Y));
        }

        private void picLan_MouseDown(object sender, MouseEventArgs e)
        {
            this.contextMenuStrip1.Show((PictureBox)sender, new Point(e.X, e.Y));
        }

        /// <summary>
        /// Overwrites sdlan.ini with the single code that Form1_Load reads next time. Write errors
        /// are swallowed, so the choice may simply not persist.
        /// </summary>
        public void saveLan(string l)
        {
            try
            {
                StreamWriter writer = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\sdlan.ini");
                writer.WriteLine(l);
                writer.Close();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Each language item applies its code at once and then saves it. The codes here must match
        /// the cases in updateLan's switch.
        /// </summary>
        private void englishItem_Click(object sender, EventArgs e)
        {
            updateLan("en");
            saveLan("en");
        }

        private void frenchItem_Click(object sender, EventArgs e)
        {
            updateLan("fr");
            saveLan("fr");
        }

        private void germanItem_Click(object sender, EventArgs e)
        {
            updateLan("de");
            saveLan("de");
        }

        private void jpItem_Click(object sender, EventArgs e)
        {
            updateLan("jp");
            saveLan("jp");
        }

        private void koreaItem_Click(object sender, EventArgs e)
        {
            updateLan("ko");
            saveLan("ko");
        }

        private void ItalianItem_Click(object sender, EventArgs e)
        {
            updateLan("it");
            saveLan("it");
        }

        private void dutchItem_Click(object sender, EventArgs e)
        {
            updateLan("nl");
            saveLan("nl");
        }

        private void greekItem_Click(object sender, EventArgs e)
        {
            updateLan("el");
            saveLan("el");
        }

        private void chineseItem_Click(object sender, EventArgs e)
        {
            updateLan("cn");
            saveLan("cn");
        }

        private void zhItem_Click(object sender, EventArgs e)
        {
            updateLan("zh");
            saveLan("zh");
        }

        private void plItem_Click(object sender, EventArgs e)
        {
            updateLan("pl");
            saveLan("pl");
        }

        private void spItem_Click(object sender, EventArgs e)
        {
            updateLan("sp");
            saveLan("sp");
        }

        private void ptItem_Click(object sender, EventArgs e)
        {
            updateLan("pt");
            saveLan("pt");
        }

        private void dkItem_Click(object sender, EventArgs e)
        {
            updateLan("dk");
            saveLan("dk");
        }

        private void ruItem_Click(object sender, EventArgs e)
        {
            updateLan("ru");
            saveLan("ru");
        }

        private void huItem_Click(object sender, EventArgs e)
        {
            updateLan("hu");
            saveLan("hu");
        }

        private void trItem_Click(object sender, EventArgs e)
        {
            updateLan("tr");
            saveLan("tr");
        }
    }
}
