using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VINProjekt.Tests
{
    /// <summary>
    /// Drives MainForm as a person would: its controls by name, its mouse clicks, and the modal
    /// dialogs that its handlers open, answered from a timer inside the dialog's message loop.
    /// </summary>
    static class Ui
    {
        static List<Timer> pending = new List<Timer>();

        /// <summary>
        /// Shows a new MainForm in an empty working directory, as the program starts.
        /// </summary>
        public static MainForm Start()
        {
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName);
            MainForm f = new MainForm();
            f.Show();
            return f;
        }

        public static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        public static void Menu(Form f, string name)
        {
            Field<ToolStripMenuItem>(f, name).PerformClick();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Protected(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Generate(Form f, int x, int y, int sizeIndex)
        {
            Find<NumericUpDown>(f, "countX").Value = x;
            Find<NumericUpDown>(f, "countY").Value = y;
            Find<ComboBox>(f, "sizeofsquare").SelectedIndex = sizeIndex;
            Find<Button>(f, "buttonGenerate").PerformClick();
        }

        public static void Mode(Form f, int mode)
        {
            Find<RadioButton>(f, "previewMode" + mode).Checked = true;
        }

        /// <summary>
        /// Clicks the preview at pixel (x, y).
        /// </summary>
        public static void Click(Form f, MouseButtons button, int x, int y)
        {
            Protected(Find<PictureBox>(f, "previewBox"), "OnMouseClick", new MouseEventArgs(button, 1, x, y, 0));
        }

        public static Color Pixel(Form f, int x, int y)
        {
            return ((Bitmap)Find<PictureBox>(f, "previewBox").Image).GetPixel(x, y);
        }

        /// <summary>
        /// Answers the next modal dialog: act gets the dialog once it shows.
        /// </summary>
        public static void Answer(Action<Form> act)
        {
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(d => d.Modal);
                if (dialog == null)
                    return;
                t.Dispose();
                pending.Remove(t);
                act(dialog);
            };
            pending.Add(t);
            t.Start();
        }

        /// <summary>
        /// Ends a test: no answer waits for a later test's dialog, and no window stays open.
        /// </summary>
        public static void Stop()
        {
            pending.ForEach(t => t.Dispose());
            pending.Clear();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>
        /// Answers the next dialog with the button of this text, after typing the file name into a
        /// file dialog.
        /// </summary>
        public static void Answer(string button, string fileName = null)
        {
            Answer(d =>
            {
                if (fileName != null)
                    All(d).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = fileName;
                Press(d, button);
            });
        }

        public static void Press(Form d, string button)
        {
            All(d).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        public static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>
        /// Makes the eleven folders of an alphabet under root; the 16 and 32 px folders get one
        /// image of each colour, named so that they sort in the given order.
        /// </summary>
        public static string[] Folders(string root, params Color[] colors)
        {
            string[] folders = new string[11];
            for (int i = 0; i < 11; i++)
            {
                int size = 2 << i;
                folders[i] = Directory.CreateDirectory(Path.Combine(root, size.ToString())).FullName;
                if (size == 16 || size == 32)
                    for (int c = 0; c < colors.Length; c++)
                        using (Bitmap b = new Bitmap(size, size))
                        {
                            using (Graphics g = Graphics.FromImage(b))
                                g.Clear(colors[c]);
                            b.Save(Path.Combine(folders[i], c + ".png"), ImageFormat.Png);
                        }
            }
            return folders;
        }

        /// <summary>
        /// Makes an alphabet through "Nová", filling the dialog as a person would.
        /// </summary>
        public static void NewAlphabet(Form f, string name, string[] folders)
        {
            Answer(d =>
            {
                TextBox[] boxes = All(d).OfType<TextBox>().Where(b => b.Name != "textBoxName").ToArray();
                Find<TextBox>(d, "textBoxName").Text = name;
                for (int i = 0; i < 11; i++)
                    boxes[i].Text = folders[i];
                Press(d, "OK");
            });
            Find<Button>(f, "buttonNewAlphabet").PerformClick();
        }
    }
}
