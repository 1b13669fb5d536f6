namespace VINProjekt
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskStávajícíhoZobrazeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zobrazitManuálToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.progressBarResult = new System.Windows.Forms.ProgressBar();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.methodNumTwo = new System.Windows.Forms.NumericUpDown();
            this.methodNumOne = new System.Windows.Forms.NumericUpDown();
            this.labelTwo = new System.Windows.Forms.Label();
            this.labelOne = new System.Windows.Forms.Label();
            this.listBoxChooseMethod = new System.Windows.Forms.ListBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonDeleteAlphabet = new System.Windows.Forms.Button();
            this.buttonEditAlphabet = new System.Windows.Forms.Button();
            this.buttonNewAlphabet = new System.Windows.Forms.Button();
            this.listBoxAlphabets = new System.Windows.Forms.ListBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.previewMode3 = new System.Windows.Forms.RadioButton();
            this.previewMode2 = new System.Windows.Forms.RadioButton();
            this.previewMode1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.treePass1 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.maxDepthPreview = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.sizeofsquare = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.countY = new System.Windows.Forms.NumericUpDown();
            this.countX = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.previewBox = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.methodNumTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodNumOne)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countX)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(885, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.saveProjectToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportImageToolStripMenuItem,
            this.tiskStávajícíhoZobrazeníToolStripMenuItem,
            this.toolStripSeparator2,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.newProjectToolStripMenuItem.Text = "Nový projekt";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.openProjectToolStripMenuItem.Text = "Otevřít projekt...";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.saveProjectToolStripMenuItem.Text = "Uložit projekt...";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(254, 6);
            // 
            // exportImageToolStripMenuItem
            // 
            this.exportImageToolStripMenuItem.Name = "exportImageToolStripMenuItem";
            this.exportImageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exportImageToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.exportImageToolStripMenuItem.Text = "Export stávající zobrazení...";
            this.exportImageToolStripMenuItem.Click += new System.EventHandler(this.exportImageToolStripMenuItem_Click);
            // 
            // tiskStávajícíhoZobrazeníToolStripMenuItem
            // 
            this.tiskStávajícíhoZobrazeníToolStripMenuItem.Name = "tiskStávajícíhoZobrazeníToolStripMenuItem";
            this.tiskStávajícíhoZobrazeníToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tiskStávajícíhoZobrazeníToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.tiskStávajícíhoZobrazeníToolStripMenuItem.Text = "Tisk stávajícího zobrazení...";
            this.tiskStávajícíhoZobrazeníToolStripMenuItem.Click += new System.EventHandler(this.tiskStávajícíhoZobrazeníToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(254, 6);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.konecToolStripMenuItem.Text = "Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zobrazitManuálToolStripMenuItem,
            this.toolStripSeparator3,
            this.oProgramuToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            // 
            // zobrazitManuálToolStripMenuItem
            // 
            this.zobrazitManuálToolStripMenuItem.Name = "zobrazitManuálToolStripMenuItem";
            this.zobrazitManuálToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zobrazitManuálToolStripMenuItem.Text = "Zobrazit manuál...";
            this.zobrazitManuálToolStripMenuItem.Click += new System.EventHandler(this.zobrazitManuálToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(166, 6);
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.oProgramuToolStripMenuItem.Text = "O programu";
            this.oProgramuToolStripMenuItem.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.progressBarResult);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox7);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox6);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(885, 621);
            this.splitContainer1.SplitterDistance = 185;
            this.splitContainer1.TabIndex = 1;
            // 
            // progressBarResult
            // 
            this.progressBarResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarResult.Location = new System.Drawing.Point(0, 513);
            this.progressBarResult.Name = "progressBarResult";
            this.progressBarResult.Size = new System.Drawing.Size(185, 23);
            this.progressBarResult.TabIndex = 8;
            this.progressBarResult.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox7.Controls.Add(this.methodNumTwo);
            this.groupBox7.Controls.Add(this.methodNumOne);
            this.groupBox7.Controls.Add(this.labelTwo);
            this.groupBox7.Controls.Add(this.labelOne);
            this.groupBox7.Controls.Add(this.listBoxChooseMethod);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(0, 382);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(185, 131);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Metoda výběru";
            // 
            // methodNumTwo
            // 
            this.methodNumTwo.Location = new System.Drawing.Point(85, 92);
            this.methodNumTwo.Name = "methodNumTwo";
            this.methodNumTwo.Size = new System.Drawing.Size(96, 20);
            this.methodNumTwo.TabIndex = 2;
            this.methodNumTwo.Visible = false;
            this.methodNumTwo.ValueChanged += new System.EventHandler(this.methodNumTwo_ValueChanged);
            // 
            // methodNumOne
            // 
            this.methodNumOne.Location = new System.Drawing.Point(85, 66);
            this.methodNumOne.Name = "methodNumOne";
            this.methodNumOne.Size = new System.Drawing.Size(96, 20);
            this.methodNumOne.TabIndex = 2;
            this.methodNumOne.Visible = false;
            this.methodNumOne.ValueChanged += new System.EventHandler(this.methodNumOne_ValueChanged);
            // 
            // labelTwo
            // 
            this.labelTwo.AutoSize = true;
            this.labelTwo.Location = new System.Drawing.Point(6, 94);
            this.labelTwo.Name = "labelTwo";
            this.labelTwo.Size = new System.Drawing.Size(32, 13);
            this.labelTwo.TabIndex = 1;
            this.labelTwo.Text = "Krok:";
            this.labelTwo.Visible = false;
            // 
            // labelOne
            // 
            this.labelOne.AutoSize = true;
            this.labelOne.Location = new System.Drawing.Point(6, 68);
            this.labelOne.Name = "labelOne";
            this.labelOne.Size = new System.Drawing.Size(50, 13);
            this.labelOne.TabIndex = 1;
            this.labelOne.Text = "Počátek:";
            this.labelOne.Visible = false;
            // 
            // listBoxChooseMethod
            // 
            this.listBoxChooseMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxChooseMethod.FormattingEnabled = true;
            this.listBoxChooseMethod.Location = new System.Drawing.Point(3, 16);
            this.listBoxChooseMethod.Name = "listBoxChooseMethod";
            this.listBoxChooseMethod.Size = new System.Drawing.Size(179, 43);
            this.listBoxChooseMethod.TabIndex = 0;
            this.listBoxChooseMethod.SelectedIndexChanged += new System.EventHandler(this.listBoxChooseMethod_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonDeleteAlphabet);
            this.groupBox6.Controls.Add(this.buttonEditAlphabet);
            this.groupBox6.Controls.Add(this.buttonNewAlphabet);
            this.groupBox6.Controls.Add(this.listBoxAlphabets);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 263);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(185, 119);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Abeceda";
            // 
            // buttonDeleteAlphabet
            // 
            this.buttonDeleteAlphabet.Enabled = false;
            this.buttonDeleteAlphabet.Location = new System.Drawing.Point(129, 91);
            this.buttonDeleteAlphabet.Name = "buttonDeleteAlphabet";
            this.buttonDeleteAlphabet.Size = new System.Drawing.Size(54, 23);
            this.buttonDeleteAlphabet.TabIndex = 1;
            this.buttonDeleteAlphabet.Text = "Smazat";
            this.buttonDeleteAlphabet.UseVisualStyleBackColor = true;
            this.buttonDeleteAlphabet.Click += new System.EventHandler(this.buttonDeleteAlphabet_Click);
            // 
            // buttonEditAlphabet
            // 
            this.buttonEditAlphabet.Enabled = false;
            this.buttonEditAlphabet.Location = new System.Drawing.Point(69, 91);
            this.buttonEditAlphabet.Name = "buttonEditAlphabet";
            this.buttonEditAlphabet.Size = new System.Drawing.Size(54, 23);
            this.buttonEditAlphabet.TabIndex = 1;
            this.buttonEditAlphabet.Text = "Upravit";
            this.buttonEditAlphabet.UseVisualStyleBackColor = true;
            this.buttonEditAlphabet.Click += new System.EventHandler(this.buttonEditAlphabet_Click);
            // 
            // buttonNewAlphabet
            // 
            this.buttonNewAlphabet.Location = new System.Drawing.Point(6, 91);
            this.buttonNewAlphabet.Name = "buttonNewAlphabet";
            this.buttonNewAlphabet.Size = new System.Drawing.Size(54, 23);
            this.buttonNewAlphabet.TabIndex = 1;
            this.buttonNewAlphabet.Text = "Nová";
            this.buttonNewAlphabet.UseVisualStyleBackColor = true;
            this.buttonNewAlphabet.Click += new System.EventHandler(this.buttonNewAlphabet_Click);
            // 
            // listBoxAlphabets
            // 
            this.listBoxAlphabets.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxAlphabets.FormattingEnabled = true;
            this.listBoxAlphabets.Location = new System.Drawing.Point(3, 16);
            this.listBoxAlphabets.Name = "listBoxAlphabets";
            this.listBoxAlphabets.Size = new System.Drawing.Size(179, 69);
            this.listBoxAlphabets.TabIndex = 0;
            this.listBoxAlphabets.SelectedIndexChanged += new System.EventHandler(this.listBoxAlphabets_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.previewMode3);
            this.groupBox5.Controls.Add(this.previewMode2);
            this.groupBox5.Controls.Add(this.previewMode1);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 174);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(185, 89);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Režim náhledu";
            // 
            // previewMode3
            // 
            this.previewMode3.AutoSize = true;
            this.previewMode3.Location = new System.Drawing.Point(12, 65);
            this.previewMode3.Name = "previewMode3";
            this.previewMode3.Size = new System.Drawing.Size(68, 17);
            this.previewMode3.TabIndex = 0;
            this.previewMode3.Text = "Výsledek";
            this.previewMode3.UseVisualStyleBackColor = true;
            this.previewMode3.CheckedChanged += new System.EventHandler(this.previewMode3_CheckedChanged);
            // 
            // previewMode2
            // 
            this.previewMode2.AutoSize = true;
            this.previewMode2.Location = new System.Drawing.Point(12, 42);
            this.previewMode2.Name = "previewMode2";
            this.previewMode2.Size = new System.Drawing.Size(107, 17);
            this.previewMode2.TabIndex = 0;
            this.previewMode2.Text = "Průchod mřížkou";
            this.previewMode2.UseVisualStyleBackColor = true;
            this.previewMode2.CheckedChanged += new System.EventHandler(this.previewMode2_CheckedChanged);
            // 
            // previewMode1
            // 
            this.previewMode1.AutoSize = true;
            this.previewMode1.Checked = true;
            this.previewMode1.Location = new System.Drawing.Point(12, 19);
            this.previewMode1.Name = "previewMode1";
            this.previewMode1.Size = new System.Drawing.Size(92, 17);
            this.previewMode1.TabIndex = 0;
            this.previewMode1.TabStop = true;
            this.previewMode1.Text = "Dělení mřížky";
            this.previewMode1.UseVisualStyleBackColor = true;
            this.previewMode1.CheckedChanged += new System.EventHandler(this.previewMode1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.treePass1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 49);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Výplň stromu";
            // 
            // treePass1
            // 
            this.treePass1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.treePass1.FormattingEnabled = true;
            this.treePass1.Location = new System.Drawing.Point(12, 18);
            this.treePass1.Name = "treePass1";
            this.treePass1.Size = new System.Drawing.Size(161, 21);
            this.treePass1.TabIndex = 0;
            this.treePass1.SelectedIndexChanged += new System.EventHandler(this.treePass1_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonGenerate);
            this.groupBox3.Controls.Add(this.maxDepthPreview);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.sizeofsquare);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.countY);
            this.groupBox3.Controls.Add(this.countX);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 125);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Vlastnosti mřížky";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(12, 91);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(161, 23);
            this.buttonGenerate.TabIndex = 6;
            this.buttonGenerate.Text = "Generovat";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // maxDepthPreview
            // 
            this.maxDepthPreview.AutoSize = true;
            this.maxDepthPreview.Location = new System.Drawing.Point(86, 75);
            this.maxDepthPreview.Name = "maxDepthPreview";
            this.maxDepthPreview.Size = new System.Drawing.Size(35, 13);
            this.maxDepthPreview.TabIndex = 5;
            this.maxDepthPreview.Text = "label5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Max hloubka:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Velikost pole:";
            // 
            // sizeofsquare
            // 
            this.sizeofsquare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sizeofsquare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sizeofsquare.FormattingEnabled = true;
            this.sizeofsquare.Items.AddRange(new object[] {
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048"});
            this.sizeofsquare.Location = new System.Drawing.Point(85, 46);
            this.sizeofsquare.Name = "sizeofsquare";
            this.sizeofsquare.Size = new System.Drawing.Size(88, 21);
            this.sizeofsquare.TabIndex = 2;
            this.sizeofsquare.SelectedIndexChanged += new System.EventHandler(this.sizeofsquare_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Y:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "X:";
            // 
            // countY
            // 
            this.countY.Location = new System.Drawing.Point(117, 20);
            this.countY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countY.Name = "countY";
            this.countY.Size = new System.Drawing.Size(56, 20);
            this.countY.TabIndex = 0;
            this.countY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // countX
            // 
            this.countX.Location = new System.Drawing.Point(32, 20);
            this.countX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countX.Name = "countX";
            this.countX.Size = new System.Drawing.Size(56, 20);
            this.countX.TabIndex = 0;
            this.countX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(696, 621);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Náhled";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.previewBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 602);
            this.panel1.TabIndex = 0;
            // 
            // previewBox
            // 
            this.previewBox.Location = new System.Drawing.Point(0, 0);
            this.previewBox.Name = "previewBox";
            this.previewBox.Size = new System.Drawing.Size(530, 462);
            this.previewBox.TabIndex = 0;
            this.previewBox.TabStop = false;
            this.previewBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.previewBox_MouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 645);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "VIN - Generované formy";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.methodNumTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodNumOne)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countX)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown countY;
        private System.Windows.Forms.NumericUpDown countX;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exportImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox previewBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox sizeofsquare;
        private System.Windows.Forms.Label maxDepthPreview;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox treePass1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton previewMode3;
        private System.Windows.Forms.RadioButton previewMode2;
        private System.Windows.Forms.RadioButton previewMode1;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListBox listBoxChooseMethod;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ListBox listBoxAlphabets;
        private System.Windows.Forms.Button buttonNewAlphabet;
        private System.Windows.Forms.Button buttonEditAlphabet;
        private System.Windows.Forms.Button buttonDeleteAlphabet;
        private System.Windows.Forms.NumericUpDown methodNumTwo;
        private System.Windows.Forms.NumericUpDown methodNumOne;
        private System.Windows.Forms.Label labelTwo;
        private System.Windows.Forms.Label labelOne;
        private System.Windows.Forms.ToolStripMenuItem zobrazitManuálToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tiskStávajícíhoZobrazeníToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ProgressBar progressBarResult;
    }
}
