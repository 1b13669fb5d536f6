/*
 * Runs a window where the user builds a grid of square cells, each backed by a QuadTree, splits
 * cells with mouse clicks, draws a path through the cells, and renders a result from a chosen pass
 * order, numeric method and alphabet. All drawing goes to one bitmap through one Graphics object;
 * the picture box shows that bitmap, and export and print reuse it. Generate, or opening a
 * project, sets the cell counts and cell size, creates the bitmap and fills the tree array that
 * the click and draw handlers read. The three preview radio buttons decide what a click does and
 * what is drawn. Most setting changes redraw only while the result mode is on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace VINProjekt
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Bitmap shown in previewBox and drawn through g; its size is always cX * size by cY *
        /// size.
        /// </summary>
        private Bitmap b;
        private Graphics g;

        /// <summary>
        /// One tree per grid cell in column-major order: cell (x, y) sits at index x * cY + y. For
        /// example, with cY = 2 the cell (2, 1) is at index 5. Null until a grid is generated or
        /// loaded, and every handler that reads it checks for that first.
        /// </summary>
        private QuadTree[] q;

        /// <summary>
        /// Path through the grid as a chain of segments in cell coordinates. Each segment after the
        /// first starts at the previous segment's End. Segments marked Real are straight or
        /// diagonal moves; the others are jumps.
        /// </summary>
        private List<FillLine> fillOrder = new List<FillLine>();

        /// <summary>
        /// Cell counts across and down, taken from countX and countY only when a grid is generated
        /// or loaded. Changing the spin boxes alone changes nothing.
        /// </summary>
        private int cX;
        private int cY;

        /// <summary>
        /// Side of one cell in pixels, a power of two derived from the sizeofsquare index.
        /// </summary>
        private int size;

        public MainForm()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Index 2 selects the 128 entry, so the shown depth is 5 + 2 = 7, which equals log2 of
            // 128.
            sizeofsquare.SelectedIndex = 2;
            maxDepthPreview.Text = (5 + sizeofsquare.SelectedIndex).ToString();

            // Each XML file in the folder becomes one list entry. FilePath is recorded so that
            // edit and delete later write to, or remove, that same file.
            if (Directory.Exists(".\\Alphabets"))
            {
                XMLserial<Alphabet> xml = new XMLserial<Alphabet>();
                string[] files = Directory.GetFiles(".\\Alphabets", "*.xml", SearchOption.TopDirectoryOnly);

                foreach (string file in files)
                {
                    Alphabet a = xml.Load(file);
                    a.FilePath = file;
                    listBoxAlphabets.Items.Add(a);
                }
            }
            else
            {
                // The folder is created up front so that saving a new alphabet into it later has a
                // place to go.
                Directory.CreateDirectory(".\\Alphabets");
            }

            #region Order filling
            treePass1.Items.Clear();

            // Adds one Order for each ordered choice of four distinct values below
            // Order.NumberOfOrderValues. With N values this gives N·(N−1)·(N−2)·(N−3) entries, for
            // example 24 when N is 4.
            for (int x = 0; x < Order.NumberOfOrderValues; x++)
                for (int y = 0; y < Order.NumberOfOrderValues; y++)
                    if (y != x)
                        for (int z = 0; z < Order.NumberOfOrderValues; z++)
                            if (z != y && z != x)
                                for (int w = 0; w < Order.NumberOfOrderValues; w++)
                                    if (w != z && w != y && w != x)
                                    {
                                        Order o = new Order();

                                        o.Ord[0] = x;
                                        o.Ord[1] = y;
                                        o.Ord[2] = z;
                                        o.Ord[3] = w;

                                        treePass1.Items.Add(o);
                                    }

            treePass1.SelectedIndex = 0;
            #endregion

            #region Methods filling
            // The positions of these three entries (linear 0, quadratic 1, Fibonacci 2) are relied
            // on by the switch in drawResult and by the MethodSettings layout in project open and
            // save.
            Method m = new MethodLinear();
            listBoxChooseMethod.Items.Add(m);
            m = new MethodQuadratic();
            listBoxChooseMethod.Items.Add(m);
            m = new MethodFibo();
            listBoxChooseMethod.Items.Add(m);
            #endregion
        }

        private void sizeofsquare_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index i stands for a cell side of 2^(5+i), so the depth shown is 5 + i. Index 0 (32)
            // shows 5, and index 6 (2048) shows 11.
            maxDepthPreview.Text = (5 + sizeofsquare.SelectedIndex).ToString();
        }

        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when a grid already exists; Cancel leaves the current
            // grid and path untouched.
            if (q != null)
                if (MessageBox.Show("Vytvoření nové mřížky zruší stávající, opravdu zrušit?", "Opravdu vygenerovat?", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

            // Index 2 gives 2^7 = 128 pixels per cell, matching the entry text for every list
            // entry from 32 to 2048.
            size = (int)Math.Pow(2, 5 + sizeofsquare.SelectedIndex);
            cX = (int)countX.Value;
            cY = (int)countY.Value;

            createGraphics();
            // A 3 x 2 grid of 128-pixel cells gives six trees. Tree (x, y) covers the rectangle
            // starting at (x * 128, y * 128).
            q = new QuadTree[cX * cY];

            for (int x = 0; x < cX; x++)
                for (int y = 0; y < cY; y++)
                {
                    q[x * cY + y] = new QuadTree(new Rectangle(x * size, y * size, size, size));
                    q[x * cY + y].drawPreview(g);
                }

            // The old path is dropped, because its cell coordinates may lie outside the new grid.
            fillOrder.Clear();

            // The picture box is resized to the bitmap, so the scrolling panel can scroll over
            // grids larger than the view.
            previewBox.Image = b;
            previewBox.Size = b.Size;
        }

        private void createGraphics()
        {
            // The bitmap covers the whole grid. For example, 4 x 3 cells of 128 give 512 x 384
            // pixels. cX, cY and size must be set before this call. The previous bitmap and its
            // Graphics are released first.
            if (g != null)
                g.Dispose();
            if (b != null)
                b.Dispose();
            b = new Bitmap(cX * size, cY * size);
            g = Graphics.FromImage(b);

            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.Clear(Color.White);
        }
  
        /// <summary>
        /// Redraws every cell's tree outline onto the shared bitmap. The picture box is not
        /// refreshed here; callers do that.
        /// </summary>
        private void drawQuadTreePreview(bool recursive = true)
        {
            if (q == null)
                return;

            foreach (QuadTree tree in q)
                tree.drawPreview(g, recursive);
        }

        /// <summary>
        /// Click coordinates are bitmap pixels, because the picture box is the same size as the
        /// bitmap and sits at the panel origin.
        /// </summary>
        private void previewBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (q == null)
                return;

            // Grid-split mode: a left click calls split and a right click calls remove on each
            // tree in turn. The first tree that returns true is redrawn, and the handler stops
            // there.
            if (previewMode1.Checked)
                for (int i = 0; i < cX; i++)
                    for (int j = 0; j < cY; j++)
                        switch (e.Button)
                        {
                            case MouseButtons.Left:
                                if (q[i * cY + j].split(new Point(e.X, e.Y)))
                                {
                                    q[i * cY + j].drawPreview(g);
                                    previewBox.Refresh();

                                    return;
                                }
                                break;
                            case MouseButtons.Right:
                                if (q[i * cY + j].remove(new Point(e.X, e.Y)))
                                {

                                    q[i * cY + j].drawPreview(g);
                                    previewBox.Refresh();

                                    return;
                                }
                                break;
                        }

            if (previewMode2.Checked)
            {
                // Integer division turns pixels into cell coordinates. For example, with size 128
                // a click at (300, 50) maps to cell (2, 0).
                Point p = new Point(e.X / size, e.Y / size);

                switch (e.Button)
                {
                    case MouseButtons.Left:
                        addToFillOrder(p);
                        break;
                    case MouseButtons.Right:
                        // A right click undoes the last segment; with an empty path it does
                        // nothing, and the path is still redrawn.
                        if (fillOrder.Count > 0)
                            fillOrder.RemoveAt(fillOrder.Count - 1);
                        break;
                }

                drawFillOrder();
            }
        }

        private void drawFillOrder()
        {
            // Redrawing the tree outlines first paints over any lines drawn earlier, so removed
            // segments vanish.
            drawQuadTreePreview();

            // A path holding only a start point with no segment yet has no line to draw.
            if (fillOrder.Count == 1)
                if (fillOrder.ElementAt(0).IsEmpty)
                    return;

            // Jump segments are drawn first so that real segments drawn afterwards lie on top of
            // them.
            foreach (FillLine line in fillOrder)
                if (!line.Real)
                    line.draw(g, size);

            foreach (FillLine line in fillOrder)
                if (line.Real)
                    line.draw(g, size);

            previewBox.Refresh();
        }

        /// <summary>
        /// Builds the path one click at a time. The first click sets only the start. The second
        /// click sets the end, but only as a straight or diagonal move. Each later click adds a
        /// segment from the last end to the clicked cell.
        /// </summary>
        private void addToFillOrder(Point point)
        {
            if (fillOrder.Count == 0)
            {
                FillLine fl = new FillLine();

                fl.Real = true;
                fl.Start = point;
                
                fillOrder.Add(fl);
                
                return;
            }

            // The one-element case with no end yet is finished here; once an end exists, execution
            // falls through to the general case below.
            if (fillOrder.Count == 1)
                if (fillOrder[0].IsEndEmpty)
                {
                    int diffX = Math.Abs(fillOrder[fillOrder.Count - 1].Start.X - point.X),
                        diffY = Math.Abs(fillOrder[fillOrder.Count - 1].Start.Y - point.Y);

                    // && binds before ||, so this accepts exact diagonals and horizontal or
                    // vertical moves, but never a zero move. From (0,0), a click on (2,2) or (0,3)
                    // sets the end, while (2,1) or (0,0) is ignored without adding anything.
                    if (diffX == diffY && diffX != 0 || diffX == 0 && diffY > 0 || diffX > 0 && diffY == 0)
                        fillOrder[0].End = new Point(point.X, point.Y);

                    return;
                }


            // The new segment starts where the last one ends, which keeps the path connected.
            FillLine line = new FillLine(fillOrder[fillOrder.Count-1].End, point, true);

            // A segment already in the list, as compared by FillLine equality, is not added twice.
            if (fillOrder.Contains(line))
                return;

            int diffLineX = Math.Abs(line.Start.X - line.End.X);
            int diffLineY = Math.Abs(line.Start.Y - line.End.Y);
                    
            // Same rule as the second click: diagonal, horizontal or vertical moves are Real, and
            // anything else becomes a jump.
            if (diffLineX == diffLineY && diffLineX != 0 || diffLineX == 0 && diffLineY > 0 || diffLineX > 0 && diffLineY == 0)
                line.Real = true;
            else
                line.Real = false;

            foreach (FillLine fl in fillOrder)
            {
                // A crossing with any segment other than the one it continues from turns the new
                // segment into a jump.
                if (line.intersects(fl) && !fl.Equals(fillOrder[fillOrder.Count - 1]))
                    line.Real = false;
                // A crossing with a segment running the opposite way, including the last one, also
                // turns it into a jump.
                if (line.intersects(fl) && line.isOpossiteDirection(fl))
                    line.Real = false;

                // A click on a cell that an existing segment already contains is dropped entirely,
                // whatever Real was set to above.
                if (fl.contains(point))
                    return;
            }

            fillOrder.Add(line);
        }

        /// <summary>
        /// The pass order is used only by the result drawing, so in the other modes a change just
        /// waits for the next drawResult.
        /// </summary>
        private void treePass1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (previewMode3.Checked)
                drawResult();
        }

        private void previewMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (previewMode1.Checked)
            {
                drawQuadTreePreview();
                previewBox.Refresh();
            }
        }

        private void previewMode2_CheckedChanged(object sender, EventArgs e)
        {
            if (previewMode2.Checked)
            {
                drawFillOrder();
                previewBox.Refresh();
            }
        }

        private void previewMode3_CheckedChanged(object sender, EventArgs e)
        {
            // The bar is hidden on every mode change, so it is never left showing when the user
            // leaves result mode.
            progressBarResult.Visible = false;
            
            if (previewMode3.Checked)
            {
                drawResult();
            }
        }

        private void drawResult()
        {
            if (q == null)
                return;

            // The bitmap is cleared before any check below can return, so leaving early shows a
            // blank white result.
            g.Clear(Color.White);

            if (listBoxAlphabets.Items.Count == 0)
                return;

            Alphabet selectedAlphabet = listBoxAlphabets.SelectedItem as Alphabet;
            // With no alphabet selected, the first one is chosen. Setting SelectedIndex raises
            // listBoxAlphabets_SelectedIndexChanged, which in result mode runs drawResult once
            // more before this call goes on.
            if (selectedAlphabet == null)
            {
                listBoxAlphabets.SelectedIndex = 0;
                selectedAlphabet = listBoxAlphabets.Items[0] as Alphabet;
            }

            Method selectedMethod;
            // A fresh Method object is built for each draw by passing the selected list entry to
            // its constructor. The index 0, 1, 2 matches the order filled in Form1_Load.
            switch (listBoxChooseMethod.SelectedIndex)
            {
                case 0:
                    selectedMethod = new MethodLinear(listBoxChooseMethod.SelectedItem as MethodLinear);
                    break;
                case 1:
                    selectedMethod = new MethodQuadratic(listBoxChooseMethod.SelectedItem as MethodQuadratic);
                    break;
                case 2:
                    selectedMethod = new MethodFibo(listBoxChooseMethod.SelectedItem as MethodFibo);
                    break;
                default:
                    // With no method selected, entry 0 is selected, which raises the selection
                    // handler and its redraw, and a default-constructed linear method is used.
                    listBoxChooseMethod.SelectedIndex = 0;
                    selectedMethod = new MethodLinear();
                    break;
            }

            Order o = treePass1.SelectedItem as Order;

            // Without a path, a result is drawn only for a single-cell grid, where the one tree
            // needs no order; larger grids stay blank.
            if (fillOrder.Count == 0)
            {
                if (cX == 1 && cY == 1)
                {
                    progressBarResult.Visible = true;
                    progressBarResult.Value = 0;
                    progressBarResult.Maximum = q[0].Count;

                    q[0].draw(g, o.Ord, selectedMethod, selectedAlphabet, progressBarResult);

                    progressBarResult.Visible = false;

                    previewBox.Refresh();
                }
                return;
            }

            // A lone start point with no end yet gives no cells to draw.
            if (fillOrder.Count == 1)
                if (fillOrder[0].IsEndEmpty)
                    return;

            int count = fillOrder.Count;

            progressBarResult.Visible = true;
            progressBarResult.Value = 0;

            // The bar's maximum is the Count of all trees, although only the cells on the path are
            // drawn.
            int total = 0;
            foreach (QuadTree tree in q)
                total += tree.Count;

            progressBarResult.Maximum = total;

            // Walks the segments in order and draws the tree of each cell they pass through, using
            // the same x * cY + y indexing as the grid.
            for (int i = 0; i < count; i++)
                if (fillOrder[i].Real)
                {
                    // When the next segment is also Real, it begins at this segment's end, so the
                    // last point returned here is left out and the shared cell is drawn once, by
                    // the next segment.
                    if (i + 1 < count)
                        if (fillOrder[i + 1].Real)
                        {
                            List<Point> lp = fillOrder[i].getPoints();
                            for (int j = 0; j < lp.Count - 1; j++)
                                q[lp[j].X * cY + lp[j].Y].draw(g, o.Ord, selectedMethod, selectedAlphabet, progressBarResult);
                        }
                        else if (!fillOrder[i + 1].Real)
                        {
                            // When the next segment is a jump, nothing draws from this end onward,
                            // so every point is drawn, the end cell included.
                            List<Point> lp = fillOrder[i].getPoints();
                            for (int j = 0; j < lp.Count; j++)
                                q[lp[j].X * cY + lp[j].Y].draw(g, o.Ord, selectedMethod, selectedAlphabet, progressBarResult);
                        }
                    // The final segment has no successor, so all of its points are drawn.
                    if (i + 1 >= count)
                    {
                        List<Point> lp = fillOrder[i].getPoints();
                        for (int j = 0; j < lp.Count; j++)
                            q[lp[j].X * cY + lp[j].Y].draw(g, o.Ord, selectedMethod, selectedAlphabet, progressBarResult);
                    }
                }
                else if (!fillOrder[i].Real && i + 1 >= count)
                {
                    // A final jump contributes only its end cell; its start was the end of the
                    // segment before it.
                    q[fillOrder[i].End.X * cY + fillOrder[i].End.Y].draw(g, o.Ord, selectedMethod, selectedAlphabet, progressBarResult);
                }

            previewBox.Refresh();
            progressBarResult.Visible = false;
        }

        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Offers to save first only when a grid exists; declining goes straight on to the
            // reset.
            if (q != null)
                if (MessageBox.Show("Chcete uložit stávající projekt před vytvořením nového?", "Uložit stávající?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    saveProjectToolStripMenuItem_Click(sender, e);

            // The bitmap and Graphics references are dropped rather than disposed, so
            // createGraphics has nothing to release on the next generate.
            q = null;
            g = null;
            b = null;

            previewBox.Image = null;

            // A new list is assigned rather than the old one cleared.
            fillOrder = new List<FillLine>();

            sizeofsquare.SelectedIndex = 2;
            maxDepthPreview.Text = (5 + sizeofsquare.SelectedIndex).ToString();

            // All grid geometry is reset to zero, and the spin boxes return to their minimum of 1.
            cX = 0;
            cY = 0;
            countX.Value = 1;
            countY.Value = 1;

            size = 0;

            // Selecting grid-split mode raises its handler, but with no trees drawQuadTreePreview
            // returns at once.
            previewMode1.Checked = true;
        }

        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();

            open.Filter = "Soubor projektu|*.xml";
            open.InitialDirectory = Directory.GetCurrentDirectory();
            open.RestoreDirectory = true;

            if (open.ShowDialog() == DialogResult.OK)
            {
                // Reads the grid counts, path, trees, cell size and method settings written by
                // saveProjectToolStripMenuItem_Click.
                XMLserial<ProjectFile> xml = new XMLserial<ProjectFile>();
                ProjectFile pf = xml.Load(open.FileName);

                cX = pf.CX;
                countX.Value = cX;

                cY = pf.CY;
                countY.Value = cY;

                // The loaded path is used as-is; its cell coordinates are assumed to fit the
                // loaded grid.
                fillOrder = pf.FillOrder;

                // The loaded trees have updateParent called before any drawing reads them.
                if (pf.Q != null)
                {
                    q = pf.Q;
                    foreach (QuadTree tree in q)
                        tree.updateParent();
                }
                size = pf.Size;

                // Needs cX, cY and size from the file, which are all assigned above.
                // It comes before SelectedIndex below, whose handler may draw the result.
                createGraphics();

                previewBox.Image = b;
                previewBox.Size = b.Size;

                (listBoxChooseMethod.Items[0] as MethodLinear).Number = pf.MethodSettings[0];
                (listBoxChooseMethod.Items[0] as MethodLinear).Step = (uint)pf.MethodSettings[1];
                (listBoxChooseMethod.Items[1] as MethodQuadratic).Number = pf.MethodSettings[2];
                (listBoxChooseMethod.Items[1] as MethodQuadratic).Step = (uint)pf.MethodSettings[3];
                (listBoxChooseMethod.Items[2] as MethodFibo).First = pf.MethodSettings[4];
                (listBoxChooseMethod.Items[2] as MethodFibo).Second = pf.MethodSettings[5];
                // Set after the method settings so that the SelectedIndexChanged handler fills the
                // number boxes with the loaded values. An unchanged index raises no event, so the
                // handler is called here.
                if (listBoxChooseMethod.SelectedIndex == pf.SelectedMethod)
                    listBoxChooseMethod_SelectedIndexChanged(sender, e);
                listBoxChooseMethod.SelectedIndex = pf.SelectedMethod;



                // Checking this raises previewMode2_CheckedChanged only if it was not already
                // checked. The explicit drawFillOrder below also covers the case where it already
                // was.
                previewMode2.Checked = true;
                drawFillOrder();
                previewBox.Refresh();
            }
            
        }

        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();

            save.Filter = "Soubor projektu|*.xml";
            save.InitialDirectory = Directory.GetCurrentDirectory();
            save.RestoreDirectory = true;


            if (save.ShowDialog() == DialogResult.OK)
            {
                ProjectFile pf = new ProjectFile();

                pf.CX = cX;
                pf.CY = cY;

                pf.FillOrder = fillOrder;
                pf.Q = q;
                pf.Size = size;

                // The array layout is shared with the project open handler: 0 and 1 are the linear
                // start and step, 2 and 3 the quadratic start and step, 4 and 5 the Fibonacci
                // first and second values.
                pf.MethodSettings[0] = (listBoxChooseMethod.Items[0] as MethodLinear).Number;
                pf.MethodSettings[1] = (listBoxChooseMethod.Items[0] as MethodLinear).Step;
                pf.MethodSettings[2] = (listBoxChooseMethod.Items[1] as MethodQuadratic).Number;
                pf.MethodSettings[3] = (listBoxChooseMethod.Items[1] as MethodQuadratic).Step;
                pf.MethodSettings[4] = (listBoxChooseMethod.Items[2] as MethodFibo).First;
                pf.MethodSettings[5] = (listBoxChooseMethod.Items[2] as MethodFibo).Second;
                pf.SelectedMethod = listBoxChooseMethod.SelectedIndex;

                XMLserial<ProjectFile> xml = new XMLserial<ProjectFile>();
                xml.Save(save.FileName, pf);
            }
        }

        private void exportImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (b == null)
                return;

            SaveFileDialog save = new SaveFileDialog();

            save.Filter = "Bitmap|*.bmp|JPEG|*.jpg;*.jpeg|PNG|*.png";
            save.FilterIndex = 1;
            save.InitialDirectory = Directory.GetCurrentDirectory();
            save.RestoreDirectory = true;
            save.OverwritePrompt = true;

            // The format follows the chosen filter: 1 Bitmap, 2 JPEG, 3 PNG.
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png };
            // FilterIndex counts from 1, so choosing PNG gives 3 and selects formats[2]. The
            // bitmap is saved as it is currently drawn in whichever preview mode is active.
            if (save.ShowDialog() == DialogResult.OK)
                b.Save(save.FileName, formats[save.FilterIndex - 1]);
        }

        private void buttonNewAlphabet_Click(object sender, EventArgs e)
        {
            FormAlphabet fa = new FormAlphabet();
            
            // The alphabet is added to the list and written to disk only when the dialog returns
            // OK.
            if (fa.ShowDialog() == DialogResult.OK)
            {
                listBoxAlphabets.Items.Add(fa.Alphab);

                XMLserial<Alphabet> xml = new XMLserial<Alphabet>();
                // The file name comes from the alphabet's Name, so the alphabet is stored in the
                // folder that Form1_Load reads on the next start.
                fa.Alphab.FilePath = ".\\Alphabets\\" + fa.Alphab.Name + ".xml";
                xml.Save(fa.Alphab.FilePath, fa.Alphab);
            }
        }

        private void buttonEditAlphabet_Click(object sender, EventArgs e)
        {
            Alphabet a = listBoxAlphabets.SelectedItem as Alphabet;
            
            FormAlphabet fa = new FormAlphabet(a);

            if (fa.ShowDialog() == DialogResult.OK)
            {
                // The edited object replaces the list entry at the same position.
                listBoxAlphabets.Items[listBoxAlphabets.SelectedIndex] = fa.Alphab;
                
                XMLserial<Alphabet> xml = new XMLserial<Alphabet>();
                // The result is saved to the original file path, so a changed Name does not rename
                // the file.
                xml.Save(a.FilePath, fa.Alphab);
            }
        }

        private void buttonDeleteAlphabet_Click(object sender, EventArgs e)
        {
            Alphabet a = listBoxAlphabets.SelectedItem as Alphabet;

            if (a != null)
                if (MessageBox.Show("Opravdu chcete odstranit tuto abecedu?", "Odstranit?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The file is removed before the list entry, so the alphabet does not come
                    // back on the next start.
                    File.Delete(a.FilePath);
                    listBoxAlphabets.Items.Remove(listBoxAlphabets.SelectedItem);
                }
        }

        private void listBoxAlphabets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (previewMode3.Checked)
                drawResult();

            // Edit and delete need a selected alphabet, so they are enabled exactly when one
            // exists.
            if (listBoxAlphabets.SelectedItem == null)
            {
                buttonEditAlphabet.Enabled = false;
                buttonDeleteAlphabet.Enabled = false;
            }
            else
            {
                buttonEditAlphabet.Enabled = true;
                buttonDeleteAlphabet.Enabled = true;
            }
        }

        private void listBoxChooseMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The result is redrawn before the number boxes are filled. Setting their values below
            // raises their ValueChanged handlers, which store the same values back and may redraw
            // again.
            if (previewMode3.Checked)
                drawResult();

            if (listBoxChooseMethod.SelectedItem is MethodLinear)
            {
                MethodLinear m = listBoxChooseMethod.SelectedItem as MethodLinear;

                labelOne.Visible = true;
                labelOne.Text = "Počátek:";
                methodNumOne.Visible = true;

                // The linear and quadratic methods share the start and step labels; only the
                // Fibonacci branch relabels the boxes.
                methodNumOne.Value = m.Number;

                labelTwo.Visible = true;
                labelTwo.Text = "Krok:";
                methodNumTwo.Visible = true;

                methodNumTwo.Value = m.Step;
            }
            else
                if (listBoxChooseMethod.SelectedItem is MethodQuadratic)
            {
                MethodQuadratic m = listBoxChooseMethod.SelectedItem as MethodQuadratic;

                labelOne.Visible = true;
                labelOne.Text = "Počátek:";
                methodNumOne.Visible = true;

                methodNumOne.Value = m.Number;

                labelTwo.Visible = true;
                labelTwo.Text = "Krok:";
                methodNumTwo.Visible = true;

                methodNumTwo.Value = m.Step;
            }
            else if (listBoxChooseMethod.SelectedItem is MethodFibo)
            {
                MethodFibo m = listBoxChooseMethod.SelectedItem as MethodFibo;

                labelOne.Visible = true;
                labelOne.Text = "První:";
                methodNumOne.Visible = true;

                methodNumOne.Value = m.First;

                labelTwo.Visible = true;
                labelTwo.Text = "Druhý:";
                methodNumTwo.Visible = true;

                methodNumTwo.Value = m.Second;
            }
            else
            {
                // With nothing selected, both number boxes are hidden, so their handlers cannot be
                // reached from the UI.
                labelOne.Visible = false;
                labelTwo.Visible = false;
                methodNumOne.Visible = false;
                methodNumTwo.Visible = false;
            }
        }

        private void methodNumOne_ValueChanged(object sender, EventArgs e)
        {
            if (listBoxChooseMethod.SelectedItem is MethodLinear)
            {
                MethodLinear m = listBoxChooseMethod.SelectedItem as MethodLinear;
                // The decimal is cast to uint. The box keeps the NumericUpDown default range of 0
                // to 100, because the designer sets none, so the cast never sees a negative value.
                m.Number = (uint)methodNumOne.Value;
            }
            else
                if (listBoxChooseMethod.SelectedItem is MethodQuadratic)
            {
                MethodQuadratic m = listBoxChooseMethod.SelectedItem as MethodQuadratic;
                m.Number = (uint)methodNumOne.Value;
            }    
            else
                if (listBoxChooseMethod.SelectedItem is MethodFibo)
            {
                MethodFibo m = listBoxChooseMethod.SelectedItem as MethodFibo;
                m.First = (uint)methodNumOne.Value;
            }

            // The new value takes effect in the picture only while result mode is on.
            if (previewMode3.Checked)
                drawResult();
        }

        private void methodNumTwo_ValueChanged(object sender, EventArgs e)
        {
            if (listBoxChooseMethod.SelectedItem is MethodLinear)
            {
                MethodLinear m = listBoxChooseMethod.SelectedItem as MethodLinear;
                m.Step = (uint)methodNumTwo.Value;
            }
            else
                if (listBoxChooseMethod.SelectedItem is MethodQuadratic)
            {
                MethodQuadratic m = listBoxChooseMethod.SelectedItem as MethodQuadratic;
                m.Step = (uint)methodNumTwo.Value;
            }
            else
                if (listBoxChooseMethod.SelectedItem is MethodFibo)
            {
                MethodFibo m = listBoxChooseMethod.SelectedItem as MethodFibo;
                m.Second = (uint)methodNumTwo.Value;
            }

            if (previewMode3.Checked)
                drawResult();
        }

        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Autor: Karel Vzorek\nKontakt: autor@mail.example\nVerze: 1.0 (14.5.2011)\n\nProgram vytvořen jako projekt do předmětu Výtvarná informatika (FIT SELVILIA).", "O programu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void zobrazitManuálToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual is opened from the working directory through the system's handler for the
            // file; if the file is missing, nothing happens.
            if (File.Exists(".\\manual.pdf"))
                System.Diagnostics.Process.Start(".\\manual.pdf");
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tiskStávajícíhoZobrazeníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing needs a bitmap, which exists only after a grid is generated or loaded.
            if (b == null)
                return;

            PrintDialog pd = new PrintDialog();
            pd.Document = printDocument1;
            
            if (pd.ShowDialog(this) == DialogResult.OK)
                printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            // The bitmap is drawn once at the top-left of the page, and no further pages are
            // requested, so a bitmap larger than the page is cut off at its edges.
            e.Graphics.DrawImage(b, new Point(0, 0));
        }
    }
}
