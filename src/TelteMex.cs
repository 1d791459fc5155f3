/*
 * A tabbed web browser form: each tab page holds one docked WebBrowser as its first child, and
 * every button, menu item and the timer act on Controls[0] of the selected tab. Creating a tab
 * wires that browser's progress and completion events to shared handlers that update the progress
 * bar, tab caption and address box. tabCount follows the number of pages so a new tab can be
 * selected by index. The constructor also records the form as a weak reference in a static list
 * that is compacted when it fills.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TelteMex_
{
    
    public partial class TelteMex : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays equal to TabControl1.TabPages.Count; adding a tab selects index tabCount before
        /// incrementing it.
        /// </summary>
        private int tabCount;
        private void Loading(object sender, WebBrowserProgressChangedEventArgs e)
        {
            ToolStripProgressBar1.Maximum = checked((int)e.MaximumProgress);
            // Clamps progress into 0..Maximum, since a progress bar rejects a Value outside that
            // range; current 150 with maximum 100 shows 100.
            ToolStripProgressBar1.Value = Math.Min(Math.Max(checked((int)e.CurrentProgress), 0), ToolStripProgressBar1.Maximum);
        }

        /// <summary>
        /// Any tab's browser can finish loading, so the caption is always updated but the shared
        /// address box only for the tab on screen.
        /// </summary>
        private void Done(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            ((WebBrowser)sender).Parent.Text = ((WebBrowser)sender).DocumentTitle;
            if (((WebBrowser)sender).Parent == TabControl1.SelectedTab)
            {
                ComboBox1.Text = ((WebBrowser)sender).Url.ToString();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            var wBrowser = new WebBrowser();
            TabControl1.TabPages.Add("New Page");
            wBrowser.Name = "Web Browser";
            wBrowser.Dock = DockStyle.Fill;
            // The only page is already SelectedTab here, so no SelectTab call is needed.
            TabControl1.SelectedTab.Controls.Add(wBrowser);
            wBrowser.ProgressChanged += Loading;
            wBrowser.DocumentCompleted += Done;
            tabCount = tabCount + 1;
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).GoHome();
        }

        private void AddTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var wBrowser = new WebBrowser();
            TabControl1.TabPages.Add("New Page");
            // With two existing pages the new one sits at index 2, which equals tabCount.
            TabControl1.SelectTab(tabCount);
            wBrowser.Name = "Web Browser";
            wBrowser.Dock = DockStyle.Fill;
            // The browser must be the page's first control because every other handler reaches it
            // through Controls[0].
            TabControl1.SelectedTab.Controls.Add(wBrowser);
            wBrowser.ProgressChanged += Loading;
            wBrowser.DocumentCompleted += Done;
            tabCount = tabCount + 1;
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).GoHome();
        }

        private void RemoveTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last tab is never removed, so the selected tab always has a browser to act on.
            if (!(TabControl1.TabPages.Count == 1))
            {
                var tabPage = TabControl1.SelectedTab;
                TabControl1.TabPages.RemoveAt(TabControl1.SelectedIndex);
                // Removing the page does not release it; disposing frees the page and its browser.
                tabPage.Dispose();
                // Selection moves to the last remaining tab, not a neighbour of the removed one.
                TabControl1.SelectTab(TabControl1.TabPages.Count - 1);
                tabCount = tabCount - 1;
            }
        }

        private void WebsitePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).ShowPropertiesDialog();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).GoBack();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).GoForward();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).Refresh();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).Stop();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).GoHome();
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            ((WebBrowser)TabControl1.SelectedTab.Controls[0]).Navigate(ComboBox1.Text);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Polls the selected browser's status text on each tick.
            ToolStripStatusLabel1.Text = ((WebBrowser)TabControl1.SelectedTab.Controls[0]).StatusText;
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ToolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        public TelteMex()
        {
            Load += new EventHandler(Form1_Load);
            __ENCAddToList(this);
            tabCount = 0;
            InitializeComponent();
        }

        /// <summary>
        /// Weak references leave listed objects collectable; access is serialised by locking the
        /// list.
        /// </summary>
        private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();
        [System.Diagnostics.DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                // Compaction runs only when the next Add would grow the backing array.
                if ((__ENCList.Count == __ENCList.Capacity))
                {
                    int index = 0;
                    int num = __ENCList.Count - 1;
                    // Slides each live reference down to the next free slot, keeping order; index
                    // ends as the live count.
                    for (int i = 0; i <= num; i++)
                    {
                        var item = __ENCList[i];
                        if ((item.IsAlive == true))
                        {
                            if (!(i == index))
                                __ENCList[index] = __ENCList[i];
                            index = checked(index + 1);
                        }
                    }
                    // Drops the dead tail and shrinks capacity to the live count, e.g. four
                    // entries with one dead leave capacity three.
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }
    }
}
