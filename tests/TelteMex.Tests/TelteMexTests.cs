/*
 * Exercises a tabbed browser form end to end: it points the form at a generated home page through
 * environment variables, shows it, then presses its buttons and menu items and pumps the Windows
 * Forms message loop until tab titles change. Pages are HTML files in a fresh temporary folder,
 * addressed as file URIs, or a one-shot loopback HTTP server with a chosen reply delay. Every wait
 * ends on a tab's text, which the form takes from the loaded page's title element.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelteMex_.Tests
{
    // Each test drives the real form, shown, through its own controls; the browser engine is the stand-in in stubs/mono-webkit.
    public class TelteMexTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes into its own random
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string home;
        private readonly TelteMex form;

        public TelteMexTests()
        {
            Directory.CreateDirectory(folder);
            home = Page("home", "Home");
            // Both variables are set before the form is constructed, and the wait below expects
            // its first tab to settle on the page written just above.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Environment.SetEnvironmentVariable("BROWSER_HOME_PAGE", home);
            form = new TelteMex();
            form.Show();
            // Each test therefore starts with one loaded tab titled Home.
            WaitFor(() => form.TabControl1.SelectedTab.Text == "Home");
        }

        public void Dispose()
        {
            // The form goes first so no browser still holds a page when the folder is deleted.
            form.Dispose();
            Directory.Delete(folder, true);
        }

        private string Page(string name, string title)
        {
            var path = Path.Combine(folder, name + ".html");
            // Writing an existing name overwrites the file, which is what the refresh test relies
            // on.
            File.WriteAllText(path, "<html><head><title>" + title + "</title></head><body>" + name + "</body></html>");
            // Tests compare the combo box text against this exact AbsoluteUri string.
            return new Uri(path).AbsoluteUri;
        }

        // A loopback server, on a port that the system picks, that answers one request after the delay.
        private static string Serve(string title, int delay)
        {
            // Port 0 lets the system choose a free port; it is read back on the return line once
            // Start has bound it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (var socket = listener.AcceptSocket())
                {
                    // A single Receive reads the request and ignores its content.
                    socket.Receive(new byte[4096]);
                    Thread.Sleep(delay);
                    var body = "<html><head><title>" + title + "</title></head></html>";
                    // If the client has already dropped the connection, as after Stop, the failed
                    // send is swallowed.
                    try
                    {
                        // The body is ASCII, so its character count equals its byte length.
                        socket.Send(Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\nContent-Length: " + body.Length + "\r\n\r\n" + body));
                    }
                    catch (SocketException)
                    {
                    }
                }
                // Only one connection is ever accepted, and the listener then closes.
                listener.Stop();
            });
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        }

        private static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                // After 10 seconds of failed polling the test fails with "timed out".
                Assert.True(DateTime.Now < end, "timed out");
                Pump(10);
            }
        }

        private static void Pump(int milliseconds)
        {
            // The do-while runs DoEvents at least once, even for a zero duration.
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        private void Go(string address, string title)
        {
            form.ComboBox1.Text = address;
            form.GO.PerformClick();
            WaitFor(() => form.TabControl1.SelectedTab.Text == title);
        }

        private void Click(Button button, string title)
        {
            button.PerformClick();
            WaitFor(() => form.TabControl1.SelectedTab.Text == title);
        }

        [Fact]
        public void StartOpensTheWindowWithItsMenuAndOneTabOnTheHomePage()
        {
            Assert.Equal("File", form.FileToolStripMenuItem.Text);
            Assert.Equal(new[] { "Add Tab", "Remove Tab", "Website Properties" }, form.FileToolStripMenuItem.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
            Assert.Equal(1, form.TabControl1.TabCount);
            Assert.IsType<WebBrowser>(Assert.Single(form.TabControl1.TabPages[0].Controls.Cast<Control>()));
            Assert.Equal(home, form.ComboBox1.Text);
        }

        [Fact]
        public void GoLoadsTheTypedAddressAndTheStatusBarFollows()
        {
            var address = Serve("Served", 0);
            Go(address, "Served");
            Assert.Equal(address, form.ComboBox1.Text);
            // A finished load leaves the progress bar full, with a positive maximum.
            Assert.True(form.ToolStripProgressBar1.Maximum > 0);
            Assert.Equal(form.ToolStripProgressBar1.Maximum, form.ToolStripProgressBar1.Value);
            WaitFor(() => form.ToolStripStatusLabel1.Text == "Done");
        }

        [Fact]
        public void BackForwardAndHomeLandOnTheRightPages()
        {
            var first = Page("first", "First");
            Go(first, "First");
            Go(Page("second", "Second"), "Second");
            // Starting from Second, Button1 must land on First, Button2 back on Second, and
            // Button5 on Home.
            Click(form.Button1, "First");
            Assert.Equal(first, form.ComboBox1.Text);
            Click(form.Button2, "Second");
            Click(form.Button5, "Home");
            Assert.Equal(home, form.ComboBox1.Text);
        }

        [Fact]
        public void RefreshShowsThePageChangedOnDisk()
        {
            Go(Page("page", "Before"), "Before");
            // The file changes on disk without any navigation, so only a reload can show the new
            // title.
            Page("page", "After");
            Click(form.Button3, "After");
        }

        [Fact]
        public void StopCancelsTheLoadInFlight()
        {
            form.ComboBox1.Text = Serve("Late", 1000);
            form.GO.PerformClick();
            // The server answers after 1000 ms; Stop is pressed at about 200 ms, and the 2000 ms
            // pump outlasts the delay, so a late reply would have retitled the tab.
            Pump(200);
            form.Button4.PerformClick();
            Pump(2000);
            Assert.Equal("Home", form.TabControl1.SelectedTab.Text);
        }

        [Fact]
        public void AddTabOpensASelectedTabOnTheHomePageWithItsOwnHistory()
        {
            Go(Page("first", "First"), "First");
            form.AddTabToolStripMenuItem.PerformClick();
            // The new tab is appended at index 1 and selected.
            Assert.Equal(1, form.TabControl1.SelectedIndex);
            WaitFor(() => form.TabControl1.SelectedTab.Text == "Home");
            // The new tab has no history, so Button1 must leave the first tab titled First.
            form.Button1.PerformClick();
            Pump(300);
            Assert.Equal("First", form.TabControl1.TabPages[0].Text);
        }

        [Fact]
        public void APageFinishingInABackgroundTabTitlesItsOwnTab()
        {
            form.ComboBox1.Text = Serve("Late", 1000);
            form.GO.PerformClick();
            // The tab is added while the delayed load is still pending in the first tab.
            form.AddTabToolStripMenuItem.PerformClick();
            WaitFor(() => form.TabControl1.TabPages[0].Text == "Late");
            Assert.Equal("Home", form.TabControl1.TabPages[1].Text);
            // The combo box follows the selected tab, not the one whose load finished.
            Assert.Equal(home, form.ComboBox1.Text);
        }

        [Fact]
        public void RemoveTabRemovesTheSelectedTabButNeverTheLast()
        {
            form.AddTabToolStripMenuItem.PerformClick();
            form.AddTabToolStripMenuItem.PerformClick();
            var last = form.TabControl1.TabPages[2];
            // With three tabs, the middle one is selected and then removed.
            form.TabControl1.SelectedIndex = 1;
            var removed = form.TabControl1.TabPages[1];
            var browser = removed.Controls[0];
            form.RemoveTabToolStripMenuItem.PerformClick();
            Assert.Equal(2, form.TabControl1.TabCount);
            Assert.True(removed.IsDisposed && browser.IsDisposed);
            // Selection moves to the tab that followed the removed one.
            Assert.Same(last, form.TabControl1.SelectedTab);
            form.AddTabToolStripMenuItem.PerformClick();
            Assert.Equal(2, form.TabControl1.SelectedIndex);
            form.RemoveTabToolStripMenuItem.PerformClick();
            form.RemoveTabToolStripMenuItem.PerformClick();
            form.RemoveTabToolStripMenuItem.PerformClick();
            // Three removals from three tabs still leave one tab.
            Assert.Equal(1, form.TabControl1.TabCount);
        }
    }
}
