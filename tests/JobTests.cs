/*
 * Drives MainForm through its own menus, buttons and mouse clicks, and checks fields, controls,
 * saved files and preview pixels afterwards. Each test starts its own window, and Dispose calls
 * Ui.Stop after every test. Calls to Ui.Answer always come before the click or menu item that
 * opens a dialog, so that order must be kept when a test is changed. Files are written under
 * relative paths such as Alphabets and projekt.xml.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VINProjekt.Tests
{
    /// <summary>
    /// One test a job of the main window, each through MainForm's own handlers.
    /// </summary>
    public class JobTests : IDisposable
    {
        public void Dispose()
        {
            Ui.Stop();
        }

        /// <summary>
        /// These are built with FromArgb rather than taken from named colors, because Color
        /// equality also compares whether a color is named. Arrays of these fields are compared
        /// with Ui.Pixel results directly, while named colors such as Color.White are compared
        /// through ToArgb.
        /// </summary>
        static readonly Color Red = Color.FromArgb(255, 0, 0), Green = Color.FromArgb(0, 255, 0), Blue = Color.FromArgb(0, 0, 255), Yellow = Color.FromArgb(255, 255, 0);

        [Fact]
        public void StartCreatesTheAlphabetFolderThenListsItsAlphabetsOrdersAndMethods()
        {
            MainForm f = Ui.Start();
            Assert.True(Directory.Exists("Alphabets"));
            // The alphabet file is written only after the first window has created the folder, so
            // the second MainForm must pick it up when it lists alphabets.
            f.Close();
            Alphabet a = new Alphabet();
            a.Name = "Kruhy";
            new XMLserial<Alphabet>().Save(Path.Combine("Alphabets", "Kruhy.xml"), a);

            f = new MainForm();
            f.Show();
            Assert.Equal("VIN - Generované formy", f.Text);
            Assert.Equal("Kruhy", Ui.Find<ListBox>(f, "listBoxAlphabets").Items.Cast<Alphabet>().Single().Name);
            ComboBox orders = Ui.Find<ComboBox>(f, "treePass1");
            // 24 distinct entries is 4 × 3 × 2 × 1, every ordering of the four quarter names seen
            // in SZ-SV-JZ-JV.
            Assert.Equal(24, orders.Items.Cast<Order>().Select(o => o.ToString()).Distinct().Count());
            Assert.Equal("SZ-SV-JZ-JV", orders.SelectedItem.ToString());
            Assert.Equal(new[] { "Lineární", "Kvadratická", "Fibonacciho posloupnost" }, Ui.Find<ListBox>(f, "listBoxChooseMethod").Items.Cast<object>().Select(m => m.ToString()));
        }

        [Fact]
        public void GenerateDrawsAWhiteGridAndAfterConfirmationReplacesItAndClearsThePath()
        {
            MainForm f = Ui.Start();
            Ui.Generate(f, 2, 3, 0);
            // 2 by 3 cells of 32 px give the 64 by 96 preview.
            Assert.Equal(new Size(64, 96), Ui.Find<PictureBox>(f, "previewBox").Image.Size);
            Assert.Equal(Color.White.ToArgb(), Ui.Pixel(f, 40, 40).ToArgb());
            // x = 31 is the last column of the first 32 px cell, where a black border is expected,
            // while (40, 40) lies inside a cell.
            Assert.Equal(Color.Black.ToArgb(), Ui.Pixel(f, 31, 40).ToArgb());

            Ui.Mode(f, 2);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            // With Cancel, the second Generate must keep the one entry of fillOrder and the old
            // preview.
            Ui.Answer("Cancel");
            Ui.Generate(f, 1, 1, 0);
            Assert.Single(Ui.Field<List<FillLine>>(f, "fillOrder"));
            Image old = Ui.Find<PictureBox>(f, "previewBox").Image;
            Ui.Answer("OK");
            Ui.Generate(f, 1, 1, 0);
            // The replaced bitmap is released.
            Assert.Throws<ArgumentException>(() => old.Width);
            Assert.Empty(Ui.Field<List<FillLine>>(f, "fillOrder"));
            // After OK, the 1 by 1 grid replaces the old 2 by 3 one.
            Assert.Single(Ui.Field<QuadTree[]>(f, "q"));
        }

        [Fact]
        public void LeftClickSplitsTheCellUnderTheMouseAndRightClickMergesIt()
        {
            MainForm f = Ui.Start();
            Ui.Generate(f, 2, 1, 0);
            // x = 40 falls in the second 32 px cell, so only that tree grows: one split adds four
            // children, 1 + 4 = 5 nodes.
            Ui.Click(f, MouseButtons.Left, 40, 5);
            QuadTree[] q = Ui.Field<QuadTree[]>(f, "q");
            Assert.Equal(new[] { 1, 5 }, q.Select(t => t.Count));
            // 32 + 16 = 48, so x = 47 is the last column of the new 16 px quarter and is now a
            // black border.
            Assert.Equal(Color.Black.ToArgb(), Ui.Pixel(f, 47, 5).ToArgb());

            Ui.Click(f, MouseButtons.Right, 40, 5);
            // A right click on the same point folds the four children back, leaving one node in
            // each tree.
            Assert.Equal(new[] { 1, 1 }, q.Select(t => t.Count));
            Assert.Equal(Color.White.ToArgb(), Ui.Pixel(f, 47, 5).ToArgb());
        }

        [Fact]
        public void PathClicksAddStraightSegmentsAsRealOthersAsDottedAndRightClickRemovesTheLast()
        {
            MainForm f = Ui.Start();
            Ui.Generate(f, 3, 3, 0);
            Ui.Mode(f, 2);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            Ui.Click(f, MouseButtons.Left, 70, 70);
            Ui.Click(f, MouseButtons.Left, 70, 5);
            Ui.Click(f, MouseButtons.Left, 40, 70);
            List<FillLine> path = Ui.Field<List<FillLine>>(f, "fillOrder");
            // With 32 px cells, (70, 70) is cell (2, 2) and (40, 70) is cell (1, 2). Each segment
            // starts where the previous one ended, so the first start plus every end lists the
            // whole path.
            Assert.Equal(new[] { new Point(0, 0), new Point(2, 2), new Point(2, 0), new Point(1, 2) }, new[] { path[0].Start }.Concat(path.Select(l => l.End)));
            // The first two steps are diagonal and vertical, while (2, 0) to (1, 2) is neither, so
            // only that one is not Real.
            Assert.Equal(new[] { true, true, false }, path.Select(l => l.Real));
            // (48, 48) lies in cell (1, 1), on the diagonal segment, so it is drawn blue.
            Assert.Equal(Color.Blue.ToArgb(), Ui.Pixel(f, 48, 48).ToArgb());

            // The click at (0, 0) is not on the last segment, yet that segment is the one removed.
            Ui.Click(f, MouseButtons.Right, 0, 0);
            Assert.Equal(2, path.Count);
        }

        /// <summary>
        /// A 32 px cell split once: its quarters take the images 16 px, in the tree order.
        /// </summary>
        static MainForm SplitCellWithPath()
        {
            MainForm f = Ui.Start();
            // The colors are listed in the image index order that the assertions read them in: Red
            // 0, Green 1, Blue 2, Yellow 3.
            Ui.NewAlphabet(f, "Barvy", Ui.Folders("obrazky", Red, Green, Blue, Yellow));
            Ui.Generate(f, 1, 1, 0);
            // In the starting mode a left click splits, as LeftClickSplits shows, leaving four 16
            // px quarters.
            Ui.Click(f, MouseButtons.Left, 5, 5);
            return f;
        }

        [Fact]
        public void TreeOrderDecidesWhichQuarterTakesWhichImage()
        {
            MainForm f = SplitCellWithPath();
            Ui.Mode(f, 3);
            // Linear from 0 by 1 picks 1, 2, 3, 4: green, blue, yellow, red.
            Assert.Equal(new[] { Green, Blue, Yellow, Red }, new[] { Ui.Pixel(f, 8, 8), Ui.Pixel(f, 24, 8), Ui.Pixel(f, 8, 24), Ui.Pixel(f, 24, 24) });

            ComboBox orders = Ui.Find<ComboBox>(f, "treePass1");
            // Values go out in the listed quarter order, so with JV first the bottom-right quarter
            // (24, 24) takes Green (1), and the top-left takes Red (4 mod 4 = 0).
            orders.SelectedItem = orders.Items.Cast<Order>().First(o => o.ToString() == "JV-JZ-SV-SZ");
            Assert.Equal(new[] { Red, Yellow, Blue, Green }, new[] { Ui.Pixel(f, 8, 8), Ui.Pixel(f, 24, 8), Ui.Pixel(f, 8, 24), Ui.Pixel(f, 24, 24) });

            // Enter in the box (Mono's editable combo box takes keys in its own text box) keeps the order.
            Ui.Protected(Ui.Field<TextBox>(orders, "textbox_ctrl") ?? (Control)orders, "OnKeyPress", new KeyPressEventArgs('\r'));
            // Leaving and re-entering mode 3 redraws the result, which shows whether the Enter
            // reset the selection.
            Ui.Mode(f, 2);
            Ui.Mode(f, 3);
            Assert.Equal(new[] { Red, Yellow, Blue, Green }, new[] { Ui.Pixel(f, 8, 8), Ui.Pixel(f, 24, 8), Ui.Pixel(f, 8, 24), Ui.Pixel(f, 24, 24) });
        }

        [Fact]
        public void SelectionMethodAndItsNumbersPickTheImagesAndRedrawTheResult()
        {
            MainForm f = SplitCellWithPath();
            Ui.Mode(f, 3);
            ListBox methods = Ui.Find<ListBox>(f, "listBoxChooseMethod");
            NumericUpDown one = Ui.Find<NumericUpDown>(f, "methodNumOne"), two = Ui.Find<NumericUpDown>(f, "methodNumTwo");

            // Index 1 is Kvadratická, by the list order checked in the first test.
            methods.SelectedIndex = 1;
            two.Value = 2;
            // Squares of 2, 4, 6, 8 wrap onto four images as 0, 0, 0, 0.
            Assert.Equal(new[] { Red, Red, Red, Red }, new[] { Ui.Pixel(f, 8, 8), Ui.Pixel(f, 24, 8), Ui.Pixel(f, 8, 24), Ui.Pixel(f, 24, 24) });

            methods.SelectedIndex = 2;
            Assert.Equal("První:", Ui.Find<Label>(f, "labelOne").Text);
            // Each method keeps its own pair of numbers, so the 2 set for the quadratic does not
            // carry over. A second number of 2 would give 1, 2, 3, 5 instead.
            one.Value = 1;
            // Fibonacci from 1, 1: 1, 1, 2, 3.
            Assert.Equal(new[] { Green, Green, Blue, Yellow }, new[] { Ui.Pixel(f, 8, 8), Ui.Pixel(f, 24, 8), Ui.Pixel(f, 8, 24), Ui.Pixel(f, 24, 24) });
        }

        [Fact]
        public void ResultFillsEveryCellAlongThePathAndLeavesALoneStartBlank()
        {
            MainForm f = Ui.Start();
            Ui.NewAlphabet(f, "Barvy", Ui.Folders("obrazky", Red, Green, Blue));
            Ui.Generate(f, 3, 1, 0);
            Ui.Mode(f, 2);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            Ui.Mode(f, 3);
            // One click gives a start but no segment, so no cell gets an image and cell (1, 0)
            // stays white.
            Assert.Equal(Color.White.ToArgb(), Ui.Pixel(f, 40, 5).ToArgb());

            // The path ends in the top-left cell (0, 0).
            Ui.Mode(f, 2);
            // The right click removes the lone start, so the next two clicks begin a fresh path
            // from cell (2, 0).
            Ui.Click(f, MouseButtons.Right, 5, 5);
            Ui.Click(f, MouseButtons.Left, 70, 5);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            Ui.Mode(f, 3);
            // Linear values 1, 2, 3 follow the path from (2, 0) to (0, 0). Over three images, 3
            // wraps to 0, so the end cell is Red.
            Assert.Equal(new[] { Green, Blue, Red }, new[] { Ui.Pixel(f, 70, 5), Ui.Pixel(f, 40, 5), Ui.Pixel(f, 5, 5) });

            // A 64 px cell split twice: all seven cells step the progress bar, out of nine nodes.
            Ui.Answer("OK");
            Ui.Generate(f, 1, 1, 1);
            Ui.Mode(f, 1);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            // The first click gives four 32 px quarters and the second splits the top-left one
            // again: 1 + 4 + 4 = 9 nodes, of which 3 + 4 = 7 are leaves.
            Ui.Click(f, MouseButtons.Left, 5, 5);
            ProgressBar progress = Ui.Find<ProgressBar>(f, "progressBarResult");
            // Step 1 makes Value count one per filled cell, as the assertion expects.
            progress.Step = 1;
            Ui.Mode(f, 3);
            Assert.Equal(new[] { 7, 9 }, new[] { progress.Value, progress.Maximum });
        }

        [Fact]
        public void NewAlphabetIsSavedUnderItsNameAndListed()
        {
            MainForm f = Ui.Start();
            string[] folders = Ui.Folders("obrazky");
            Ui.NewAlphabet(f, "Barvy", folders);
            // The file name is taken from the alphabet name, inside the Alphabets folder.
            Alphabet saved = new XMLserial<Alphabet>().Load(Path.Combine("Alphabets", "Barvy.xml"));
            Assert.Equal(folders, saved.FolderPaths);
            Assert.Equal("Barvy", Ui.Find<ListBox>(f, "listBoxAlphabets").Items.Cast<Alphabet>().Single().Name);
        }

        [Fact]
        public void EditAlphabetShowsItAndSavesTheChangeBackToItsOwnFile()
        {
            MainForm f = Ui.Start();
            Ui.NewAlphabet(f, "Barvy", Ui.Folders("obrazky"));
            ListBox alphabets = Ui.Find<ListBox>(f, "listBoxAlphabets");
            alphabets.SelectedIndex = 0;
            string other = Directory.CreateDirectory("jine").FullName, shown = null;
            // This handler runs while the edit dialog is open. It records the shown name, renames
            // the alphabet, and points the box whose path ends in 2048 at another folder. The
            // assertion reads that folder back as FolderPaths[10], the 2048 px band.
            Ui.Answer(d =>
            {
                shown = Ui.Find<TextBox>(d, "textBoxName").Text;
                Ui.Find<TextBox>(d, "textBoxName").Text = "Nove";
                Ui.All(d).OfType<TextBox>().First(b => b.Text.EndsWith("2048")).Text = other;
                Ui.Press(d, "OK");
            });
            Ui.Find<Button>(f, "buttonEditAlphabet").PerformClick();
            Assert.Equal("Barvy", shown);
            // The file is still Barvy.xml despite the new name, because the edit keeps FilePath.
            Alphabet saved = new XMLserial<Alphabet>().Load(Path.Combine("Alphabets", "Barvy.xml"));
            Assert.Equal(new[] { "Nove", other }, new[] { saved.Name, saved.FolderPaths[10] });
            Assert.Equal("Nove", alphabets.Items.Cast<Alphabet>().Single().Name);
            // FilePath is not written to XML (RuleTests loads it back as null), so it has to stay
            // on the listed object for later saves.
            Assert.NotNull(alphabets.Items.Cast<Alphabet>().Single().FilePath);
        }

        [Fact]
        public void DeleteAlphabetMadeInThisRunAsksThenRemovesItsFileAndEntry()
        {
            MainForm f = Ui.Start();
            Ui.NewAlphabet(f, "Barvy", Ui.Folders("obrazky"));
            ListBox alphabets = Ui.Find<ListBox>(f, "listBoxAlphabets");
            alphabets.SelectedIndex = 0;
            // Cancel on the confirmation must leave the entry in place.
            Ui.Answer("Cancel");
            Ui.Find<Button>(f, "buttonDeleteAlphabet").PerformClick();
            Assert.Single(alphabets.Items);

            Ui.Answer("OK");
            Ui.Find<Button>(f, "buttonDeleteAlphabet").PerformClick();
            Assert.Empty(alphabets.Items);
            Assert.False(File.Exists(Path.Combine("Alphabets", "Barvy.xml")));
        }

        [Fact]
        public void NewProjectOffersToSaveThenClearsGridPathAndPreview()
        {
            MainForm f = Ui.Start();
            Ui.Generate(f, 2, 2, 1);
            Ui.Mode(f, 2);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            // No declines to save the changed project, so the menu goes straight on to clearing.
            Ui.Answer("No");
            Ui.Menu(f, "newProjectToolStripMenuItem");
            Assert.Null(Ui.Field<QuadTree[]>(f, "q"));
            Assert.Empty(Ui.Field<List<FillLine>>(f, "fillOrder"));
            Assert.Null(Ui.Find<PictureBox>(f, "previewBox").Image);
            // The reset also puts countX back to 1 and selects the first preview mode.
            Assert.Equal(1, Ui.Find<NumericUpDown>(f, "countX").Value);
            Assert.True(Ui.Find<RadioButton>(f, "previewMode1").Checked);
        }

        [Fact]
        public void SaveProjectWritesGridCellsPathAndMethodSettings()
        {
            MainForm f = SplitCellWithPath();
            Ui.Find<ListBox>(f, "listBoxChooseMethod").SelectedIndex = 2;
            Ui.Find<NumericUpDown>(f, "methodNumTwo").Value = 7;
            Ui.Mode(f, 2);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            string file = Path.GetFullPath("projekt.xml");
            // An absolute path is given because the same file is read back below.
            Ui.Answer("Save", file);
            Ui.Menu(f, "saveProjectToolStripMenuItem");

            ProjectFile pf = new XMLserial<ProjectFile>().Load(file);
            // The expected numbers are one by one cell of 32 px with method index 2 (Fibonacci),
            // and the split cell holds 5 nodes.
            Assert.Equal(new[] { 1, 1, 32, 2 }, new[] { pf.CX, pf.CY, pf.Size, pf.SelectedMethod });
            Assert.Equal(5, pf.Q[0].Count);
            Assert.Equal(new Point(0, 0), pf.FillOrder.Single().Start);
            // With two numbers per method, method 2's second number sits at index 2 × 2 + 1 = 5.
            Assert.Equal(7UL, pf.MethodSettings[5]);
        }

        [Fact]
        public void OpenProjectRestoresItShowsThePathAndTheResultWorksAfterIt()
        {
            MainForm f = Ui.Start();
            Ui.NewAlphabet(f, "Barvy", Ui.Folders("obrazky", Red, Green, Blue, Yellow));
            Ui.Generate(f, 2, 1, 0);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            Ui.Mode(f, 2);
            Ui.Click(f, MouseButtons.Left, 5, 5);
            Ui.Click(f, MouseButtons.Left, 40, 5);
            Ui.Find<ListBox>(f, "listBoxChooseMethod").SelectedIndex = 1;
            string file = Path.GetFullPath("projekt.xml");
            Ui.Answer("Save", file);
            Ui.Menu(f, "saveProjectToolStripMenuItem");
            f.Close();

            f = new MainForm();
            f.Show();
            Ui.Mode(f, 3);
            // The same method selected before, with another step: the loaded step is shown.
            Ui.Find<ListBox>(f, "listBoxChooseMethod").SelectedIndex = 1;
            // A different step is set on the new window first, so the 1 asserted after opening can
            // only come from the file.
            Ui.Find<NumericUpDown>(f, "methodNumTwo").Value = 3;
            Ui.Answer("Open", file);
            Ui.Menu(f, "openProjectToolStripMenuItem");
            Assert.True(Ui.Find<RadioButton>(f, "previewMode2").Checked);
            Assert.Equal(new Size(64, 32), Ui.Find<PictureBox>(f, "previewBox").Image.Size);
            Assert.Equal(new Point(1, 0), Ui.Field<List<FillLine>>(f, "fillOrder").Single().End);
            // Assert.Same requires the loaded child's Parent to be the loaded root object itself,
            // so later splits and merges reach the right tree.
            Assert.Same(Ui.Field<QuadTree[]>(f, "q")[0], Ui.Field<QuadTree[]>(f, "q")[0].NorthWest.Parent);
            Assert.Equal(1, Ui.Find<ListBox>(f, "listBoxChooseMethod").SelectedIndex);
            Assert.Equal(1, Ui.Find<NumericUpDown>(f, "methodNumTwo").Value);

            Ui.Mode(f, 3);
            // Squares 1, 4, 9, 16 in the quarters, 25 in the second cell, over four images.
            Assert.Equal(new[] { Green, Red, Green, Red, Green }, new[] { Ui.Pixel(f, 8, 8), Ui.Pixel(f, 24, 8), Ui.Pixel(f, 8, 24), Ui.Pixel(f, 24, 24), Ui.Pixel(f, 40, 8) });
        }

        [Fact]
        public void ExportSavesThePreviewBitmapToTheChosenFile()
        {
            MainForm f = Ui.Start();
            // Export is tried once with no grid and no dialog answer, before the real export.
            Ui.Menu(f, "exportImageToolStripMenuItem");
            Ui.Generate(f, 2, 1, 0);
            string file = Path.GetFullPath("obraz.bmp");
            Ui.Answer("Save", file);
            Ui.Menu(f, "exportImageToolStripMenuItem");
            using (Bitmap saved = new Bitmap(file))
            {
                Assert.Equal(new Size(64, 32), saved.Size);
                // (31, 5) is the border column between the two 32 px cells.
                Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(31, 5).ToArgb());
            }
        }

        [Fact]
        public void PrintPageDrawsThePreviewBitmap()
        {
            MainForm f = Ui.Start();
            Ui.Generate(f, 2, 1, 0);
            using (Bitmap page = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(page))
            {
                // The page is painted red first. The white expected at (80, 80), outside the 64 by
                // 32 preview, must therefore come from the print handler.
                g.Clear(Color.Red);
                // OnPrintPage is protected, so it is called by name, with empty margin bounds and
                // 100 by 100 page bounds.
                Ui.Protected(Ui.Field<System.Drawing.Printing.PrintDocument>(f, "printDocument1"), "OnPrintPage", new System.Drawing.Printing.PrintPageEventArgs(g, Rectangle.Empty, new Rectangle(0, 0, 100, 100), null));
                Assert.Equal(new[] { Color.Black.ToArgb(), Color.White.ToArgb(), Color.White.ToArgb() }, new[] { page.GetPixel(31, 5), page.GetPixel(5, 5), page.GetPixel(80, 80) }.Select(c => c.ToArgb()));
            }
        }

        [Fact]
        public void ManualLiesBesideTheProgramAndIsAPdf()
        {
            string manual = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "manual.pdf");
            // Only the first four characters are read, the %PDF header that every PDF file starts
            // with.
            Assert.Equal("%PDF", new string(File.ReadAllText(manual).Take(4).ToArray()));
        }

        [Fact]
        public void AboutShowsItsMessageBox()
        {
            MainForm f = Ui.Start();
            string title = null;
            Ui.Answer(d => { title = d.Text; Ui.Press(d, "OK"); });
            Ui.Menu(f, "oProgramuToolStripMenuItem");
            // The handler records the dialog's title before pressing OK, so the check runs after
            // it has closed.
            Assert.Equal("O programu", title);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            MainForm f = Ui.Start();
            Ui.Menu(f, "konecToolStripMenuItem");
            // Exit must dispose the window, not only hide it.
            Assert.True(f.IsDisposed);
        }
    }
}
