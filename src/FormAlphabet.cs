/*
 * Edits an Alphabet in a dialog with a name box and eleven folder rows, one per image size band,
 * each row with a browse button that writes into its own box. The constructor builds the rows,
 * fills them from the given alphabet and only then runs InitializeComponent. OK builds a new
 * Alphabet from the boxes and keeps the old FilePath. That alphabet is handed out through Alphab
 * only if valid() passes; otherwise a warning is shown and the dialog stays open with the old
 * alphabet unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VINProjekt
{
    public partial class FormAlphabet : Form
    {
        private Alphabet alphab;

        /// <summary>
        /// One folder box per size band of Alphabet.getIndex: 2, 4, 8, ... 2048 px.
        /// </summary>
        private TextBox[] folderBoxes = new TextBox[11];

        public Alphabet Alphab { get { return alphab; } }

        /// <summary>
        /// A fresh Alphabet means the boxes start from that alphabet's defaults, which RuleTests
        /// reads as empty strings.
        /// </summary>
        public FormAlphabet() : this(new Alphabet())
        {
        }

        public FormAlphabet(Alphabet a)
        {
            alphab = a;

            // The rows are added before InitializeComponent, so that its layout scales them
            // together with the designer's controls.
            for (int i = 0; i < 11; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(12, 44 + i * 27);
                // 2 << i gives the band size: i = 0 shows 2 px and i = 10 shows 2048 px.
                label.Text = (2 << i) + " px:";

                folderBoxes[i] = new TextBox();
                folderBoxes[i].Location = new Point(70, 41 + i * 27);
                folderBoxes[i].Size = new Size(300, 20);
                // Tab indexes 2 to 23 alternate between box and browse button, from the name box
                // (1) to OK (24).
                folderBoxes[i].TabIndex = 2 + 2 * i;
                folderBoxes[i].Text = a.FolderPaths[i];

                Button browse = new Button();
                browse.Location = new Point(376, 39 + i * 27);
                browse.Size = new Size(30, 23);
                browse.TabIndex = 3 + 2 * i;
                browse.Text = "...";
                // Tag ties each browse button to its own box, so one shared handler serves all
                // eleven rows.
                browse.Tag = folderBoxes[i];
                browse.Click += new EventHandler(buttonBrowse_Click);

                Controls.Add(label);
                Controls.Add(folderBoxes[i]);
                Controls.Add(browse);
            }

            InitializeComponent();

            textBoxName.Text = a.Name;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            TextBox box = (sender as Button).Tag as TextBox;
            FolderBrowserDialog folder = new FolderBrowserDialog();

            folder.SelectedPath = box.Text;

            if (folder.ShowDialog() == DialogResult.OK)
                box.Text = folder.SelectedPath;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The edited alphabet keeps its file, so MainForm saves it back to the same place.
            Alphabet a = new Alphabet();
            a.Name = textBoxName.Text;
            a.FilePath = alphab.FilePath;
            for (int i = 0; i < 11; i++)
                a.FolderPaths[i] = folderBoxes[i].Text;

            if (!a.valid())
            {
                MessageBox.Show("Všech jedenáct složek s obrázky musí existovat.", "Neplatná abeceda", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            alphab = a;
            DialogResult = DialogResult.OK;
        }
    }
}
