// A plain stand-in for the browser engine, which these machines lack. Mono's WebBrowser control
// loads it when MONO_BROWSER_ENGINE=webkit. It fetches pages with the framework's WebClient, keeps
// their address, title and history, and raises the engine events that Mono listens to; it draws nothing.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation, IDocument
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;
        private Control control;
        private WebClient client;
        private string title = "";
        private string url;

        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;

        // Mono subscribes to these, or they belong to the document; the stand-in never raises them.
#pragma warning disable 67
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event NodeEventHandler Click, DoubleClick, MouseOver, OnFocus, OnBlur;
        public event EventHandler Focus, LoadStopped;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
#pragma warning restore 67

        /// <summary>
        /// Only keeps the control behind the handle, so that callbacks can be posted to its thread
        /// later. A browser engine would also build its native view here at the given width and
        /// height, which this code ignores.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            var owner = (System.Windows.Forms.WebBrowser)Control.FromHandle(handle);
            // Mono makes the document that DocumentTitle reads only when Document is read.
            owner.DocumentCompleted += (sender, e) =>
            {
                var document = owner.Document;
            };
            control = owner;
            return true;
        }

        public void Shutdown()
        {
            Stop();
        }

        /// <summary>
        /// The focus, activation and resize calls do nothing here. An engine would move keyboard
        /// focus into the page and resize its view.
        /// </summary>
        public void FocusIn(FocusOption focus)
        {
        }

        public void FocusOut()
        {
        }

        public void Activate()
        {
        }

        public void Deactivate()
        {
        }

        public void Resize(int width, int height)
        {
        }

        public bool Offline { get; set; }

        public IDocument Document => this;

        public INavigation Navigation => this;

        public string Title { get => title; set => throw new NotSupportedException(); }

        public string Url => url;

        public void Go(string address)
        {
            if (address.Length == 0)
                address = "about:blank";
            if (!Uri.TryCreate(address, UriKind.Absolute, out var uri) && !Uri.TryCreate("http://" + address, UriKind.Absolute, out uri))
            {
                StatusChanged?.Invoke(this, new StatusChangedEventArgs("Not an address: " + address, 0));
                return;
            }
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(uri.AbsoluteUri);
            current = history.Count - 1;
            Open(history[current]);
        }

        public void Home()
        {
            Go(Environment.GetEnvironmentVariable("BROWSER_HOME_PAGE") ?? "");
        }

        public bool Back()
        {
            if (current <= 0)
                return false;
            current = current - 1;
            Open(history[current]);
            return true;
        }

        public bool Forward()
        {
            if (current >= history.Count - 1)
                return false;
            current = current + 1;
            Open(history[current]);
            return true;
        }

        public void Reload(ReloadOption option)
        {
            if (current >= 0)
                Open(history[current]);
        }

        public void Stop()
        {
            if (client != null)
            {
                client.CancelAsync();
                StatusChanged?.Invoke(this, new StatusChangedEventArgs("Stopped", 0));
            }
            client = null;
        }

        private void Open(string address)
        {
            Stop();
            var loader = new WebClient();
            client = loader;
            StatusChanged?.Invoke(this, new StatusChangedEventArgs("Loading " + address, 0));
            loader.DownloadProgressChanged += (sender, e) => Post(loader, () => Progress((int)e.BytesReceived, (int)(e.TotalBytesToReceive < 0 ? e.BytesReceived : e.TotalBytesToReceive)));
            loader.DownloadDataCompleted += (sender, e) => Post(loader, () => Finish(address, e.Error == null ? e.Result : new byte[0], e.Error?.Message));
            if (address == "about:blank")
                Post(loader, () => Finish(address, new byte[0], null));
            else
                loader.DownloadDataAsync(new Uri(address));
        }

        // Runs on the window's thread, unless the load has been stopped or replaced by then.
        private void Post(WebClient loader, Action action)
        {
            if (client == loader)
                control.BeginInvoke((Action)(() =>
                {
                    if (client == loader)
                        action();
                }));
        }

        private void Progress(int progress, int maxProgress)
        {
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(progress, maxProgress));
        }

        private void Finish(string address, byte[] data, string error)
        {
            client = null;
            // Every page is decoded as UTF-8, and the text of the first title tag is HTML-decoded
            // and trimmed. If there is no match, the address becomes the title; if the load
            // failed, the error message does. A browser engine would instead read the title from
            // the parsed page in its declared encoding, including titles set by script.
            var match = Regex.Match(Encoding.UTF8.GetString(data), "<title[^>]*>(.*?)</title\\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            url = address;
            title = error ?? (match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value).Trim() : address);
            Progress(data.Length, data.Length);
            StatusChanged?.Invoke(this, new StatusChangedEventArgs("Done", 0));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(address));
        }

        // Nothing in Mono's WebBrowser control calls these for this program's jobs.
        public void Render(byte[] data) => throw new NotSupportedException();
        public void Render(string html) => throw new NotSupportedException();
        public void Render(string html, string uri, string contentType) => throw new NotSupportedException();
        /// <summary>
        /// Scripts are never run here, unlike in a browser engine. Pages are fetched only as bytes
        /// and are never parsed into a document or drawn.
        /// </summary>
        public void ExecuteScript(string script) => throw new NotSupportedException();
        public bool Initialized => throw new NotSupportedException();
        public IWindow Window => throw new NotSupportedException();
        public void Reload() => throw new NotSupportedException();
        public void Go(int index) => throw new NotSupportedException();
        public void Go(int index, bool relative) => throw new NotSupportedException();
        public void Go(string url, LoadFlags flags) => throw new NotSupportedException();
        public bool CanGoBack => throw new NotSupportedException();
        public bool CanGoForward => throw new NotSupportedException();
        public int HistoryCount => throw new NotSupportedException();
        public IAttribute CreateAttribute(string name) => throw new NotSupportedException();
        public IElement CreateElement(string tagName) => throw new NotSupportedException();
        public IElement GetElementById(string id) => throw new NotSupportedException();
        public IElement GetElement(int x, int y) => throw new NotSupportedException();
        public IElementCollection GetElementsByTagName(string id) => throw new NotSupportedException();
        public void Write(string text) => throw new NotSupportedException();
        public string InvokeScript(string script) => throw new NotSupportedException();
        public IElement Active => throw new NotSupportedException();
        public string ActiveLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Anchors => throw new NotSupportedException();
        public IElementCollection Applets => throw new NotSupportedException();
        public string Background { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string BackColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElement Body => throw new NotSupportedException();
        public string Charset { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Cookie { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElement DocumentElement => throw new NotSupportedException();
        public IDocumentType DocType => throw new NotSupportedException();
        public string Domain => throw new NotSupportedException();
        public string ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Forms => throw new NotSupportedException();
        public IElementCollection Images => throw new NotSupportedException();
        public IDOMImplementation Implementation => throw new NotSupportedException();
        public string LinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Links => throw new NotSupportedException();
        public IStylesheetList Stylesheets => throw new NotSupportedException();
        public string VisitedLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotSupportedException();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotSupportedException();
        public INode RemoveChild(INode child) => throw new NotSupportedException();
        public INode AppendChild(INode child) => throw new NotSupportedException();
        public void FireEvent(string eventName) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
        public IAttributeCollection Attributes => throw new NotSupportedException();
        public INodeList ChildNodes => throw new NotSupportedException();
        public INode FirstChild => throw new NotSupportedException();
        public INode LastChild => throw new NotSupportedException();
        public string LocalName => throw new NotSupportedException();
        public INode Next => throw new NotSupportedException();
        public IDocument Owner => throw new NotSupportedException();
        public INode Parent => throw new NotSupportedException();
        public INode Previous => throw new NotSupportedException();
        public NodeType Type => throw new NotSupportedException();
        public string Value { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IntPtr AccessibleObject => throw new NotSupportedException();
    }
}
