/*
 * Supports user-interface tests of the chess client against a real server process. A collection
 * fixture reserves a free loopback port, starts the server with it and waits for its first output
 * line. The abstract base class opens fMain windows aimed at that port and drives them by reading
 * their private fields and calling their protected event methods through reflection. It then pumps
 * the message loop until a condition holds. A timer on the same thread answers every modal window
 * and records its text, so Player must set NewLogin and NewPass before the account dialog opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using chess_client;
using Xunit;

namespace chess_client.Tests
{
    // Starts the stand-in chess server from stubs/ on a free loopback port for the whole test run.
    public class ServerFixture : IDisposable
    {
        public readonly int Port;
        readonly Process server;

        public ServerFixture()
        {
            // Binding to port 0 makes the system pick an unused port; stopping the listener frees
            // that port for the server process.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // tests/bin/<configuration>/net48 -> stubs/ChessServer/bin/<configuration>/net10.0
            var output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            // output is the net48 folder, so its parent's name is the build configuration, reused
            // to find the server built the same way.
            string dll = Path.Combine(output.Parent.Parent.Parent.Parent.FullName, "stubs", "ChessServer", "bin", output.Parent.Name, "net10.0", "ChessServer.dll");
            // Standard output is redirected so the next line can read it; the path is quoted in
            // case it holds spaces.
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server's first line and fails setup unless it says "listening", so
            // no test connects too early.
            Assert.Contains("listening", server.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    /// <summary>
    /// Every class tagged with this collection shares one ServerFixture, and xUnit runs those
    /// classes one after another.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    // Drives fMain windows as a user would, on the test's thread, and answers their modal windows.
    [Collection("server")]
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// Shared by all test instances, so logins stay distinct for the whole run.
        /// </summary>
        static int accounts;
        protected readonly int Port;
        protected readonly List<string> Shown = new List<string>(); // texts of the modal windows, in order
        protected Func<Form, DialogResult> Answer = form => DialogResult.OK;
        protected string NewLogin, NewPass; // what the "Utwórz konto" dialog is filled with
        readonly List<fMain> windows = new List<fMain>();
        /// <summary>
        /// A WinForms timer ticks only while this thread pumps messages, which happens in Until and
        /// inside a modal window's own loop.
        /// </summary>
        readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };

        protected UiTest(ServerFixture server)
        {
            Port = server.Port;
            watcher.Tick += (s, e) =>
            {
                // The list is copied because answering a form closes it and changes OpenForms.
                // Forms that already have a result are skipped, so each form is answered once.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !form.Disposing && form.DialogResult == DialogResult.None)
                        answer(form);
            };
            watcher.Start();
        }

        void answer(Form form)
        {
            // Forms with a msgbox_text field have that text recorded instead of their title, and
            // they get their result set directly.
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
            if (form is fCreateAccount dialog)
            {
                dialog.tLogin.Text = NewLogin;
                dialog.tPass.Text = NewPass;
            }
            DialogResult result = Answer(form);
            // Cancel clicks CancelButton and any other result clicks AcceptButton, so the form's
            // own handlers run.
            IButtonControl button = result == DialogResult.Cancel ? form.CancelButton : form.AcceptButton;
            if (text == null && button != null)
                button.PerformClick();
            else
                form.DialogResult = result;
        }

        protected static string UniqueLogin()
        {
            // The first call gives "user1".
            return "user" + Interlocked.Increment(ref accounts);
        }

        protected fMain Start()
        {
            var window = new fMain();
            windows.Add(window);
            window.Show();
            Get<TextBox>(window, "tAddress").Text = "127.0.0.1";
            Get<NumericUpDown>(window, "nPort").Value = Port;
            return window;
        }

        // a window logged in on a new account made through Plik → Utwórz konto
        protected fMain Player(string login = null)
        {
            fMain window = Start();
            NewLogin = login ?? UniqueLogin();
            NewPass = "haslo";
            Menu(window, "mCreateAccount");
            // Waits for the game panel to be enabled and for five rooms to be listed.
            Until(() => Get<Control>(window, "scGame").Enabled && Items(window, "cRoom").Count == 5);
            return window;
        }

        protected static T Get<T>(object owner, string field)
        {
            // Public and non-public instance fields are both searched, so designer-made private
            // controls are reachable.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Menu(fMain window, string item)
        {
            Get<ToolStripMenuItem>(window, item).PerformClick();
        }

        protected static void Click(fMain window, string button)
        {
            Get<Button>(window, button).PerformClick();
        }

        // calls a control's protected On<event> method, as the user's mouse or keyboard would
        protected static void Raise(Control control, string method, EventArgs e)
        {
            // The method is matched on the exact runtime type of e, so a MouseEventArgs finds
            // OnMouseClick(MouseEventArgs).
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        protected static void Login(fMain window, string login, string pass)
        {
            Get<TextBox>(window, "tLogin").Text = login;
            Get<TextBox>(window, "tPass").Text = pass;
            Click(window, "bConnect");
        }

        protected static void ChooseRoom(fMain window, int index)
        {
            ComboBox room = Get<ComboBox>(window, "cRoom");
            room.SelectedIndex = index;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the event
            // is raised by hand.
            Raise(room, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        // clicks the middle of a square given as e.g. "E2"
        protected static void ClickSquare(fMain window, string square)
        {
            // For "E2": x = 40 + 4*40 = 200, y = 40 + 6*40 = 280; rank 8 is at the top.
            int x = 40 + (square[0] - 'A') * 40, y = 40 + ('8' - square[1]) * 40;
            Raise(Get<PictureBox>(window, "pBoard"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        protected static byte Square(fMain window, string square)
        {
            // The map is indexed [file, rank] from zero, so "E2" reads [4, 1].
            return Get<byte[,]>(window, "map")[square[0] - 'A', square[1] - '1'];
        }

        protected static ListBox.ObjectCollection History(fMain window)
        {
            return Get<ListBox>(window, "tProtoHistory").Items;
        }

        protected static ComboBox.ObjectCollection Items(fMain window, string combo)
        {
            return Get<ComboBox>(window, combo).Items;
        }

        protected static string Text(fMain window, string label)
        {
            return Get<Control>(window, label).Text;
        }

        // runs the windows' message loop until done() holds; fails after the time limit
        protected static void Until(Func<bool> done, int milliseconds = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                // Checked before each pump, so a condition that never holds ends the test after
                // the limit.
                Assert.True(clock.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            // Closes every window Start opened, then stops the timer so it answers nothing more.
            foreach (fMain window in windows)
                window.Close();
            watcher.Dispose();
        }
    }
}
