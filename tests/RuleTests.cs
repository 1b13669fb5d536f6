/*
 * Checks the parts that MainForm rests on, one at a time: QuadTree splitting and merging, FillLine
 * walking, equality and crossing, the three number methods, Alphabet lookup, XMLserial round trips
 * and the OK rules of FormAlphabet. Tests that touch files first move into a fresh temp directory,
 * so relative names such as a.xml never meet files from other runs. Dispose calls Ui.Stop after
 * each test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VINProjekt.Tests
{
    /// <summary>
    /// The rules that the jobs rest on, part by part.
    /// </summary>
    public class RuleTests : IDisposable
    {
        public void Dispose()
        {
            Ui.Stop();
        }

        [Fact]
        public void QuadTreeSplitsOnlyInsideDownToTwoPixelsAndRemoveMergesFourSiblingsButNeverTheRoot()
        {
            // For a 4 by 4 root, one split makes four 2 px quarters, 1 + 4 = 5 nodes.
            QuadTree root = new QuadTree(new Rectangle(0, 0, 4, 4));
            // (4, 0) is on the right edge, which Rectangle excludes, so the split is refused.
            Assert.False(root.split(new Point(4, 0)));
            Assert.True(root.split(new Point(3, 3)));
            Assert.Equal(5, root.Count);
            // The 2 px quarter stays whole but still claims the point, so the root keeps its children.
            Assert.True(root.split(new Point(3, 3)));
            Assert.Equal(5, root.Count);
            Assert.Same(root, root.SouthEast.Parent);

            // Removing at any point inside a quarter merges all four siblings back into the root.
            // A second remove then has nothing to merge, and the root itself stays.
            Assert.True(root.remove(new Point(0, 0)));
            Assert.False(root.hasChild());
            Assert.False(root.remove(new Point(0, 0)));
        }

        [Fact]
        public void FillLineWalksStraightAndDiagonalCells()
        {
            FillLine diagonal = new FillLine(new Point(0, 0), new Point(2, 2));
            // Each step moves one cell in x and y at once, so (0, 0) to (2, 2) visits three cells.
            Assert.Equal(new[] { new Point(0, 0), new Point(1, 1), new Point(2, 2) }, diagonal.getPoints());
            Assert.True(diagonal.contains(new Point(2, 2)));
            Assert.False(diagonal.contains(new Point(1, 0)));

            // The walk stops before its own end cell, and a dotted line meets nothing.
            FillLine across = new FillLine(new Point(2, 0), new Point(0, 2));
            // across and diagonal both pass through (1, 1) before their ends.
            Assert.True(across.intersects(diagonal));
            // Here the shared cell (1, 1) is only the end of one line and the start of the other,
            // so it is no crossing.
            Assert.False(new FillLine(new Point(0, 2), new Point(1, 1)).intersects(new FillLine(new Point(1, 1), new Point(2, 1))));
            // The third constructor argument false makes a line dotted, and a dotted line on
            // either side rules out a crossing.
            Assert.False(new FillLine(new Point(2, 0), new Point(0, 2), false).intersects(diagonal));
            Assert.False(across.intersects(new FillLine(new Point(0, 0), new Point(2, 2), false)));
        }

        [Fact]
        public void FillLineEqualityIgnoresDirectionAndOppositeDirectionNeedsAnExactReverse()
        {
            // back runs the other way and is dotted, yet it equals a, and equal lines must hash
            // alike for hashed collections.
            FillLine a = new FillLine(new Point(1, 1), new Point(3, 1)), back = new FillLine(new Point(3, 1), new Point(1, 1), false);
            Assert.True(a.Equals(back));
            Assert.Equal(a.GetHashCode(), back.GetHashCode());
            // Only the direction is compared: (5, 0) to (0, 0) reverses a's rightward step despite
            // another length and row. The diagonal (1, 1) to (0, 0) and the zero-length line do
            // not count as reverses.
            Assert.True(a.isOpossiteDirection(new FillLine(new Point(5, 0), new Point(0, 0))));
            Assert.False(a.isOpossiteDirection(new FillLine(new Point(1, 1), new Point(0, 0))));
            Assert.False(a.isOpossiteDirection(new FillLine(new Point(1, 1), new Point(1, 1))));

            FillLine open = new FillLine();
            open.Start = new Point(0, 0);
            // IsEmpty still reports true with only Start set.
            Assert.True(open.IsEmpty && open.IsEndEmpty && !open.IsStartEmpty);
        }

        [Fact]
        public void MethodsAdvanceBeforeReturningAndCopiesContinueFromTheSameState()
        {
            MethodLinear linear = new MethodLinear();
            linear.Number = 3;
            linear.Step = 2;
            MethodQuadratic quadratic = new MethodQuadratic();
            MethodFibo fibo = new MethodFibo();
            // Linear from 3 by 2 returns 5 and then 7: the step is added before returning, so the
            // start value 3 itself is never returned.
            Assert.Equal(new ulong[] { 5, 7 }, new[] { linear.getNext(), linear.getNext() });
            Assert.Equal(new ulong[] { 1, 4, 9 }, new[] { quadratic.getNext(), quadratic.getNext(), quadratic.getNext() });
            Assert.Equal(new ulong[] { 0, 1, 1, 2, 3, 5 }, Enumerable.Range(0, 6).Select(i => fibo.getNext()).ToArray());

            // Copies go on from the original's current state (linear 7 + 2 = 9, quadratic 4 × 4 =
            // 16), and the next line checks that the originals are left as they were.
            Assert.Equal(new ulong[] { 9, 16, 8 }, new[] { new MethodLinear(linear).getNext(), new MethodQuadratic(quadratic).getNext(), new MethodFibo(fibo).getNext() });
            // Number holds the last value for linear (7) and the last base for quadratic (3, whose
            // square was 9).
            Assert.Equal(new ulong[] { 7, 3, 8 }, new[] { linear.Number, quadratic.Number, fibo.First });
        }

        [Fact]
        public void AlphabetPicksImagesModuloTheirCountStretchedToTheCellAndAnswersMissingBandsWithNull()
        {
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName);
            Alphabet a = new Alphabet();
            a.FolderPaths = Ui.Folders("obrazky", Color.Red, Color.Lime, Color.Blue);
            // With three images in the 32 px band, index 13 wraps to 13 mod 3 = 1, the Lime image.
            using (Bitmap img = (Bitmap)a.getImage(32, 13))
                Assert.Equal(Color.Lime.ToArgb(), img.GetPixel(0, 0).ToArgb());
            // The image comes back stretched to exactly the asked 24 by 24.
            using (Image img = a.getImage(24, 0))
                Assert.Equal(new Size(24, 24), img.Size);
            Assert.Null(a.getImage(64, 0));
            Assert.Null(a.getImage(4096, 0));
            // getCount tells the cases apart: 3 images, an empty folder (0), and no band or no
            // folder (-1).
            Assert.Equal(new[] { 3, 0, -1 }, new[] { a.getCount(16), a.getCount(64), a.getCount(4096) });
            Assert.True(a.valid());

            // One missing folder makes the whole alphabet invalid, and its band then answers null
            // and -1.
            a.FolderPaths[3] = "chybi";
            Assert.False(a.valid());
            Assert.Null(a.getImage(16, 0));
            Assert.Equal(-1, a.getCount(16));
        }

        [Fact]
        public void XmlSerialKeepsAlphabetsWithoutTheirFileAndLoadsForeignXmlAsNull()
        {
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName);
            Alphabet a = new Alphabet();
            a.Name = "Čtverce";
            a.FolderPaths[10] = "velke";
            a.FilePath = "Alphabets/Čtverce.xml";
            XMLserial<Alphabet> xml = new XMLserial<Alphabet>();
            Assert.True(xml.Save("a.xml", a));
            Alphabet loaded = xml.Load("a.xml");
            // FilePath is not written, so the loaded alphabet comes back with null, while the
            // Czech name checks that non-ASCII text survives.
            Assert.Equal(new[] { "Čtverce", "velke", null }, new[] { loaded.Name, loaded.FolderPaths[10], loaded.FilePath });

            File.WriteAllText("b.xml", "<ProjectFile />");
            // XML with another root element loads as null.
            Assert.Null(xml.Load("b.xml"));
        }

        [Fact]
        public void FormAlphabetRefusesMissingFoldersThenHandsOnNameFoldersAndTheOwnFile()
        {
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName);
            Alphabet old = new Alphabet();
            old.Name = "Stara";
            old.FilePath = "Alphabets/Stara.xml";
            string[] folders = Ui.Folders("obrazky");
            FormAlphabet fa = new FormAlphabet(old);
            fa.Show();
            // This takes every TextBox but the name box, in creation order, which the constructor
            // makes band order from 2 px to 2048 px.
            TextBox[] boxes = Ui.All(fa).OfType<TextBox>().Where(b => b.Name != "textBoxName").ToArray();
            Assert.Equal("Stara", Ui.Find<TextBox>(fa, "textBoxName").Text);
            // Only ten of the eleven folders are filled, so OK must refuse.
            for (int i = 0; i < 10; i++)
                boxes[i].Text = folders[i];

            string message = null;
            Ui.Answer(d => { message = d.Text; Ui.Press(d, "OK"); });
            Ui.Press(fa, "OK");
            Assert.Equal("Neplatná abeceda", message);
            // DialogResult stays None, so the dialog stays open, and Alphab is still the original
            // object.
            Assert.Equal(DialogResult.None, fa.DialogResult);
            Assert.Same(old, fa.Alphab);

            boxes[10].Text = folders[10];
            Ui.Find<TextBox>(fa, "textBoxName").Text = "Nova";
            Ui.Press(fa, "OK");
            Assert.Equal(DialogResult.OK, fa.DialogResult);
            Assert.Equal(new[] { "Nova", "Alphabets/Stara.xml" }, new[] { fa.Alphab.Name, fa.Alphab.FilePath });
            Assert.Equal(folders, fa.Alphab.FolderPaths);
            // The original is untouched because OK built a new Alphabet, and a fresh Alphabet's
            // folder paths are empty strings.
            Assert.Equal("", old.FolderPaths[0]);
        }
    }
}
