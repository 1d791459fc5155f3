using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelteMex_
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class TelteMex : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
    private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TelteMex));
            MenuStrip1 = new MenuStrip();
            FileToolStripMenuItem = new ToolStripMenuItem();
            AddTabToolStripMenuItem = new ToolStripMenuItem();
            RemoveTabToolStripMenuItem = new ToolStripMenuItem();
            WebsitePropertiesToolStripMenuItem = new ToolStripMenuItem();
            StatusStrip1 = new StatusStrip();
            ToolStripStatusLabel1 = new ToolStripStatusLabel();
            ToolStripProgressBar1 = new ToolStripProgressBar();
            Timer1 = new Timer(components);
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            Button5 = new Button();
            ComboBox1 = new ComboBox();
            GO = new Button();
            TabControl1 = new TabControl();
            Label1 = new Label();
            ToolStrip1 = new ToolStrip();
            NewToolStripButton = new ToolStripButton();
            OpenToolStripButton = new ToolStripButton();
            SaveToolStripButton = new ToolStripButton();
            PrintToolStripButton = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            CutToolStripButton = new ToolStripButton();
            CopyToolStripButton = new ToolStripButton();
            PasteToolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            ToolTip1 = new ToolTip(components);
            MenuStrip1.SuspendLayout();
            StatusStrip1.SuspendLayout();
            ToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // MenuStrip1
            // 
            MenuStrip1.Items.AddRange(new ToolStripItem[] { FileToolStripMenuItem });
            MenuStrip1.Location = new Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new Size(1444, 24);
            MenuStrip1.TabIndex = 0;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { AddTabToolStripMenuItem, RemoveTabToolStripMenuItem, WebsitePropertiesToolStripMenuItem });
            FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            FileToolStripMenuItem.Size = new Size(35, 20);
            FileToolStripMenuItem.Text = "File";
            // 
            // AddTabToolStripMenuItem
            // 
            AddTabToolStripMenuItem.Name = "AddTabToolStripMenuItem";
            AddTabToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.T;
            AddTabToolStripMenuItem.Size = new Size(200, 22);
            AddTabToolStripMenuItem.Text = "Add Tab";
            // 
            // RemoveTabToolStripMenuItem
            // 
            RemoveTabToolStripMenuItem.Name = "RemoveTabToolStripMenuItem";
            RemoveTabToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.T;
            RemoveTabToolStripMenuItem.Size = new Size(200, 22);
            RemoveTabToolStripMenuItem.Text = "Remove Tab";
            // 
            // WebsitePropertiesToolStripMenuItem
            // 
            WebsitePropertiesToolStripMenuItem.Name = "WebsitePropertiesToolStripMenuItem";
            WebsitePropertiesToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.A;
            WebsitePropertiesToolStripMenuItem.Size = new Size(200, 22);
            WebsitePropertiesToolStripMenuItem.Text = "Website Properties";
            // 
            // StatusStrip1
            // 
            StatusStrip1.Items.AddRange(new ToolStripItem[] { ToolStripStatusLabel1, ToolStripProgressBar1 });
            StatusStrip1.Location = new Point(0, 805);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new Size(1444, 22);
            StatusStrip1.TabIndex = 1;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            ToolStripStatusLabel1.Size = new Size(111, 17);
            ToolStripStatusLabel1.Text = "ToolStripStatusLabel1";
            // 
            // ToolStripProgressBar1
            // 
            ToolStripProgressBar1.Name = "ToolStripProgressBar1";
            ToolStripProgressBar1.Size = new Size(100, 16);
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Interval = 1;
            // 
            // Button1
            // 
            Button1.Location = new Point(12, 53);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            Button1.Text = "Back";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(93, 53);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 3;
            Button2.Text = "Forward";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new Point(174, 53);
            Button3.Name = "Button3";
            Button3.Size = new Size(75, 23);
            Button3.TabIndex = 4;
            Button3.Text = "Refresh";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.Location = new Point(255, 52);
            Button4.Name = "Button4";
            Button4.Size = new Size(75, 23);
            Button4.TabIndex = 5;
            Button4.Text = "Stop";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.Location = new Point(336, 53);
            Button5.Name = "Button5";
            Button5.Size = new Size(75, 23);
            Button5.TabIndex = 6;
            Button5.Text = "Home";
            Button5.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new Point(458, 55);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(848, 21);
            ComboBox1.TabIndex = 7;
            // 
            // GO
            // 
            GO.Location = new Point(1322, 53);
            GO.Name = "GO";
            GO.Size = new Size(75, 23);
            GO.TabIndex = 8;
            GO.Text = "Go";
            GO.UseVisualStyleBackColor = true;
            // 
            // TabControl1
            // 
            TabControl1.Location = new Point(1, 104);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(1440, 696);
            TabControl1.TabIndex = 9;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(417, 58);
            Label1.Name = "Label1";
            Label1.Size = new Size(45, 13);
            Label1.TabIndex = 10;
            Label1.Text = "Address";
            // 
            // ToolStrip1
            // 
            ToolStrip1.Items.AddRange(new ToolStripItem[] { NewToolStripButton, OpenToolStripButton, SaveToolStripButton, PrintToolStripButton, toolStripSeparator, CutToolStripButton, CopyToolStripButton, PasteToolStripButton, toolStripSeparator1 });
            ToolStrip1.Location = new Point(0, 24);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Size = new Size(1444, 25);
            ToolStrip1.TabIndex = 11;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // NewToolStripButton
            // 
            NewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            NewToolStripButton.Image = (Image)resources.GetObject("NewToolStripButton.Image");
            NewToolStripButton.ImageTransparentColor = Color.Magenta;
            NewToolStripButton.Name = "NewToolStripButton";
            NewToolStripButton.Size = new Size(23, 22);
            NewToolStripButton.Text = "&New";
            // 
            // OpenToolStripButton
            // 
            OpenToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            OpenToolStripButton.Image = (Image)resources.GetObject("OpenToolStripButton.Image");
            OpenToolStripButton.ImageTransparentColor = Color.Magenta;
            OpenToolStripButton.Name = "OpenToolStripButton";
            OpenToolStripButton.Size = new Size(23, 22);
            OpenToolStripButton.Text = "&Open";
            // 
            // SaveToolStripButton
            // 
            SaveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            SaveToolStripButton.Image = (Image)resources.GetObject("SaveToolStripButton.Image");
            SaveToolStripButton.ImageTransparentColor = Color.Magenta;
            SaveToolStripButton.Name = "SaveToolStripButton";
            SaveToolStripButton.Size = new Size(23, 22);
            SaveToolStripButton.Text = "&Save";
            // 
            // PrintToolStripButton
            // 
            PrintToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PrintToolStripButton.Image = (Image)resources.GetObject("PrintToolStripButton.Image");
            PrintToolStripButton.ImageTransparentColor = Color.Magenta;
            PrintToolStripButton.Name = "PrintToolStripButton";
            PrintToolStripButton.Size = new Size(23, 22);
            PrintToolStripButton.Text = "&Print";
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new Size(6, 25);
            // 
            // CutToolStripButton
            // 
            CutToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            CutToolStripButton.Image = (Image)resources.GetObject("CutToolStripButton.Image");
            CutToolStripButton.ImageTransparentColor = Color.Magenta;
            CutToolStripButton.Name = "CutToolStripButton";
            CutToolStripButton.Size = new Size(23, 22);
            CutToolStripButton.Text = "C&ut";
            // 
            // CopyToolStripButton
            // 
            CopyToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            CopyToolStripButton.Image = (Image)resources.GetObject("CopyToolStripButton.Image");
            CopyToolStripButton.ImageTransparentColor = Color.Magenta;
            CopyToolStripButton.Name = "CopyToolStripButton";
            CopyToolStripButton.Size = new Size(23, 22);
            CopyToolStripButton.Text = "&Copy";
            // 
            // PasteToolStripButton
            // 
            PasteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PasteToolStripButton.Image = (Image)resources.GetObject("PasteToolStripButton.Image");
            PasteToolStripButton.ImageTransparentColor = Color.Magenta;
            PasteToolStripButton.Name = "PasteToolStripButton";
            PasteToolStripButton.Size = new Size(23, 22);
            PasteToolStripButton.Text = "&Paste";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // TelteMex
            // 
            AcceptButton = GO;
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1444, 827);
            Controls.Add(ToolStrip1);
            Controls.Add(Label1);
            Controls.Add(TabControl1);
            Controls.Add(GO);
            Controls.Add(ComboBox1);
            Controls.Add(Button5);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(StatusStrip1);
            Controls.Add(MenuStrip1);
            Cursor = Cursors.Hand;
            MainMenuStrip = MenuStrip1;
            Name = "TelteMex";
            Text = "TelteMex";
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual MenuStrip MenuStrip1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripMenuItem FileToolStripMenuItem { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        [AccessedThroughProperty("AddTabToolStripMenuItem")]
        private ToolStripMenuItem _AddTabToolStripMenuItem;

        internal virtual ToolStripMenuItem AddTabToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AddTabToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(AddTabToolStripMenuItem_Click);
                if (_AddTabToolStripMenuItem != null)
                    _AddTabToolStripMenuItem.Click -= handler;
                _AddTabToolStripMenuItem = value;
                if (_AddTabToolStripMenuItem != null)
                    _AddTabToolStripMenuItem.Click += handler;
            }
        }

        [AccessedThroughProperty("RemoveTabToolStripMenuItem")]
        private ToolStripMenuItem _RemoveTabToolStripMenuItem;

        internal virtual ToolStripMenuItem RemoveTabToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RemoveTabToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(RemoveTabToolStripMenuItem_Click);
                if (_RemoveTabToolStripMenuItem != null)
                    _RemoveTabToolStripMenuItem.Click -= handler;
                _RemoveTabToolStripMenuItem = value;
                if (_RemoveTabToolStripMenuItem != null)
                    _RemoveTabToolStripMenuItem.Click += handler;
            }
        }

        [AccessedThroughProperty("WebsitePropertiesToolStripMenuItem")]
        private ToolStripMenuItem _WebsitePropertiesToolStripMenuItem;

        internal virtual ToolStripMenuItem WebsitePropertiesToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _WebsitePropertiesToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(WebsitePropertiesToolStripMenuItem_Click);
                if (_WebsitePropertiesToolStripMenuItem != null)
                    _WebsitePropertiesToolStripMenuItem.Click -= handler;
                _WebsitePropertiesToolStripMenuItem = value;
                if (_WebsitePropertiesToolStripMenuItem != null)
                    _WebsitePropertiesToolStripMenuItem.Click += handler;
            }
        }

        internal virtual StatusStrip StatusStrip1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripStatusLabel ToolStripStatusLabel1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripProgressBar ToolStripProgressBar1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(Timer1_Tick);
                if (_Timer1 != null)
                    _Timer1.Tick -= handler;
                _Timer1 = value;
                if (_Timer1 != null)
                    _Timer1.Tick += handler;
            }
        }

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(Button1_Click);
                if (_Button1 != null)
                    _Button1.Click -= handler;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += handler;
            }
        }

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(Button2_Click);
                if (_Button2 != null)
                    _Button2.Click -= handler;
                _Button2 = value;
                if (_Button2 != null)
                    _Button2.Click += handler;
            }
        }

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(Button3_Click);
                if (_Button3 != null)
                    _Button3.Click -= handler;
                _Button3 = value;
                if (_Button3 != null)
                    _Button3.Click += handler;
            }
        }

        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        internal virtual Button Button4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(Button4_Click);
                if (_Button4 != null)
                    _Button4.Click -= handler;
                _Button4 = value;
                if (_Button4 != null)
                    _Button4.Click += handler;
            }
        }

        [AccessedThroughProperty("Button5")]
        private Button _Button5;

        internal virtual Button Button5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button5;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(Button5_Click);
                if (_Button5 != null)
                    _Button5.Click -= handler;
                _Button5 = value;
                if (_Button5 != null)
                    _Button5.Click += handler;
            }
        }

        internal virtual ComboBox ComboBox1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        [AccessedThroughProperty("GO")]
        private Button _GO;

        internal virtual Button GO
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GO;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(Button6_Click);
                if (_GO != null)
                    _GO.Click -= handler;
                _GO = value;
                if (_GO != null)
                    _GO.Click += handler;
            }
        }

        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        internal virtual TabControl TabControl1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TabControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                var handler = new EventHandler(TabControl1_SelectedIndexChanged);
                if (_TabControl1 != null)
                    _TabControl1.SelectedIndexChanged -= handler;
                _TabControl1 = value;
                if (_TabControl1 != null)
                    _TabControl1.SelectedIndexChanged += handler;
            }
        }

        internal virtual Label Label1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStrip ToolStrip1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripButton NewToolStripButton { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripButton OpenToolStripButton { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripButton SaveToolStripButton { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripButton PrintToolStripButton { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripSeparator toolStripSeparator { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripButton CutToolStripButton { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripButton CopyToolStripButton { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripButton PasteToolStripButton { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolStripSeparator toolStripSeparator1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }

        internal virtual ToolTip ToolTip1 { [DebuggerNonUserCode()] get; [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set; }
    }
}
