/*
 * Keeps a tree of rectangles that is subdivided one point at a time and then drawn either as an
 * outline preview or as a final picture tiled with images. split goes down to the deepest node
 * that contains a point and cuts it into four quarters, while remove finds the leaf under a point
 * and clears all four children of that leaf's parent. draw visits the leaves in a quadrant order
 * given by the caller and asks the Method and the Alphabet for an image sized to each leaf. Parent
 * links are not serialized, so updateParent must run on the root after loading before remove can
 * collapse anything.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace VINProjekt
{
    public class QuadTree
    {
        /// <summary>
        /// Area this node covers, in drawing coordinates; a split gives each child one quarter of
        /// it.
        /// </summary>
        private Rectangle dimensions;
        private QuadTree parent;

        /// <summary>
        /// The back-link is left out of XML so that XmlSerializer does not meet a cycle;
        /// updateParent rebuilds it.
        /// </summary>
        [XmlIgnoreAttribute]
        public QuadTree Parent
        {
            get { return parent; }
            set { parent = value; }
        }
        private QuadTree northWest;
        private QuadTree northEast;
        private QuadTree southWest;
        private QuadTree southEast;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; the dimensions and children are
        /// then filled in through the public properties.
        /// </summary>
        public QuadTree()
        {
            this.dimensions = Rectangle.Empty;
            this.parent = null;
            this.northWest = null;
            this.northEast = null;
            this.southWest = null;
            this.southEast = null;
        }
        public QuadTree(QuadTree parent)
        {
            this.dimensions = Rectangle.Empty;
            this.parent = parent;
            this.northWest = null;
            this.northEast = null;
            this.southWest = null;
            this.southEast = null;
        }
        public QuadTree(Rectangle rect,QuadTree parent = null)
        {
            this.dimensions = rect;
            this.parent = parent;
            this.northWest = null;
            this.northEast = null;
            this.southWest = null;
            this.southEast = null;
        }

        public Rectangle Dimensions
        {
            get { return dimensions; }
            set { dimensions = value; }
        }
        public QuadTree NorthWest
        {
            get { return northWest; }
            set { northWest = value; }
        }
        public QuadTree NorthEast
        {
            get { return northEast; }
            set { northEast = value; }
        }
        public QuadTree SouthWest
        {
            get { return southWest; }
            set { southWest = value; }
        }
        public QuadTree SouthEast
        {
            get { return southEast; }
            set { southEast = value; }
        }

        /// <summary>
        /// Containment is half-open, so X runs from dimensions.X up to but not including X+Width,
        /// and the same holds for Y. The method returns true whenever this node contains the point,
        /// even if no split happens.
        /// </summary>
        public bool split(Point point)
        {
            if (point.X >= dimensions.X && point.X < (dimensions.X + dimensions.Width) && point.Y >= dimensions.Y && point.Y < (dimensions.Y + dimensions.Height))
            {
                // Existing children are tried in the order NW, NE, SW, SE, and the first one that
                // contains the point handles it. Only when no child takes the point is this node
                // quartered.
                if (northWest != null && northWest.split(point))
                {
                    return true;
                }
                if (northEast != null && northEast.split(point))
                {
                    return true;
                }
                if (southWest != null && southWest.split(point))
                {
                    return true;
                }
                if (southEast != null && southEast.split(point))
                {
                    return true;
                }
                // Integer halving: for a 100x60 node, w=50 and h=30, so the children start at
                // (X,Y), (X+50,Y), (X,Y+30) and (X+50,Y+30).
                int w = dimensions.Width/2;
                int h = dimensions.Height/2;
                // Splitting stops once a half would be under 2 pixels, for example a width of 3
                // gives w=1. The point still counts as handled.
                if(w<2 || h<2)
                    return true;

                northWest = new QuadTree(new Rectangle(dimensions.X, dimensions.Y, w, h),this);
                northEast = new QuadTree(new Rectangle(dimensions.X+w, dimensions.Y, w, h),this);
                southWest = new QuadTree(new Rectangle(dimensions.X, dimensions.Y+h, w, h), this);
                southEast = new QuadTree(new Rectangle(dimensions.X+w, dimensions.Y+h, w, h), this);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Goes down to the leaf that contains the point and then clears every child of that leaf's
        /// parent, which turns the parent back into a leaf. Clicking any of four sibling quarters
        /// therefore undoes the split that made them.
        /// </summary>
        public bool remove(Point point)
        {
            if (point.X >= dimensions.X && point.X < (dimensions.X + dimensions.Width) && point.Y >= dimensions.Y && point.Y < (dimensions.Y + dimensions.Height))
            {
                if (northWest == null && northEast == null &&
                    southWest == null && southEast == null)
                {
                    // A root leaf has no parent, so there is nothing to collapse and the method
                    // falls through to return false.
                    if (parent != null)
                    {
                        parent.NorthWest = null;
                        parent.NorthEast = null;
                        parent.SouthWest = null;
                        parent.SouthEast = null;
                        return true;
                    }
                }
                else
                {
                    if (northWest != null && northWest.remove(point))
                    {
                        return true;
                    }
                    if (northEast != null && northEast.remove(point))
                    {
                        return true;
                    }
                    if (southWest != null && southWest.remove(point))
                    {
                        return true;
                    }
                    if (southEast != null && southEast.remove(point))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Each rectangle is drawn one pixel narrower and shorter so that its outline stays inside
        /// its own bounds. Children are drawn after their parent and paint over it. With recursive
        /// false, only this node is drawn.
        /// </summary>
        public void drawPreview(Graphics g, bool recursive=true)
        {
            g.FillRectangle(Brushes.White, dimensions.X, dimensions.Y, dimensions.Width - 1, dimensions.Height - 1);
            g.DrawRectangle(Pens.Black, dimensions.X, dimensions.Y, dimensions.Width - 1, dimensions.Height - 1);
            if (recursive)
            {
                if (northWest != null)
                {
                    northWest.drawPreview(g,true);
                }
                if (northEast != null)
                {
                    northEast.drawPreview(g, true);
                }
                if (southWest != null)
                {
                    southWest.drawPreview(g, true);
                }
                if (southEast != null)
                {
                    southEast.drawPreview(g, true);
                }
            }
        }

        /// <summary>
        /// Rekurzivno prerisuje finalno sliko
        /// </summary>
        /// <param name="g">Platno na katerega se izrisuje</param>
        /// <param name="order">Vrstni red po katerem gre algoritem</param>
        /// <param name="m">Metoda risanja</param>
        /// <param name="a">Slikice s katerimi se rise</param>
        public void draw(Graphics g, int[] order,Method m,Alphabet a, ProgressBar p=null)
        {
            // Only a root with no children reaches this branch; every other leaf is drawn by its
            // parent in the switch below.
            if (!hasChild())
            {
                // Only the width is passed as the size, but the image is then stretched to the
                // full width and height of the rectangle. Each leaf uses up one m.getNext() value,
                // even if getImage returns null.
                Image image = a.getImage(dimensions.Width, m.getNext());
                if (image != null)
                {
                    g.DrawImage(image, dimensions.X, dimensions.Y, dimensions.Width, dimensions.Height);
                    // The image is disposed right after drawing, so getImage must not hand back an
                    // instance that it keeps and reuses.
                    image.Dispose();
                    // The progress bar advances once for each image actually drawn; a null image
                    // draws nothing and adds no step.
                    if (p != null)
                        p.PerformStep();
                }
                return;
            }
            // The values 0, 1, 2 and 3 select NW, NE, SW and SE, and any other value is ignored.
            // The same order is used at every depth, so {3,2,1,0} draws bottom-right first at each
            // level. It also decides which getNext value each leaf gets. A repeated value draws
            // that quadrant again and uses up more values.
            foreach (int i in order)
            {
                switch (i)
                {
                    case 0:
                        if (northWest == null)
                            continue;
                        if (!northWest.hasChild())
                        {
                            Image image = a.getImage(northWest.dimensions.Width,m.getNext());
                            if (image != null)
                            {
                                g.DrawImage(image, northWest.dimensions.X, northWest.dimensions.Y, northWest.dimensions.Width, northWest.dimensions.Height);
                                image.Dispose();
                                if (p != null)
                                    p.PerformStep();
                            }
                        }
                        else{
                            northWest.draw(g, order,m,a,p);
                        }
                        break;
                    case 1:
                        if (northEast == null)
                            continue;
                        if (!northEast.hasChild())
                        {
                            Image image = a.getImage(northEast.dimensions.Width,m.getNext());
                            if (image != null)
                            {
                                g.DrawImage(image, northEast.dimensions.X, northEast.dimensions.Y, northEast.dimensions.Width, northEast.dimensions.Height);
                                image.Dispose();
                                if (p != null)
                                    p.PerformStep();
                            }
                        }
                        else
                        {
                            northEast.draw(g, order,m,a,p);
                        }
                        break;
                    case 2:
                        if (southWest == null)
                            continue;
                        if (!southWest.hasChild())
                        {
                            Image image = a.getImage(southWest.dimensions.Width,m.getNext());
                            if (image != null)
                            {
                                g.DrawImage(image, southWest.dimensions.X, southWest.dimensions.Y, southWest.dimensions.Width, southWest.dimensions.Height);
                                image.Dispose();
                                if (p != null)
                                    p.PerformStep();
                            }
                        }
                        else
                        {
                            southWest.draw(g, order,m,a,p);
                        }
                        break;
                    case 3:
                        // This case checks with if instead of continue, but the result is the
                        // same: a missing quadrant is skipped.
                        if (southEast != null)
                        {
                            if (!southEast.hasChild())
                            {
                                Image image = a.getImage(southEast.dimensions.Width, m.getNext());
                                if (image != null)
                                {
                                    g.DrawImage(image, southEast.dimensions.X, southEast.dimensions.Y, southEast.dimensions.Width, southEast.dimensions.Height);
                                    image.Dispose();
                                    if (p != null)
                                        p.PerformStep();
                                }
                            }
                            else
                            {
                                southEast.draw(g, order, m, a, p);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Posodobi parenta po deserializaciji
        /// </summary>
        public void updateParent(QuadTree p=null)
        {
            // Called with no argument on the root, which leaves the root without a parent; each
            // child is then given its own node.
            parent = p;
            if (northWest != null)
                northWest.updateParent(this);
            if (northEast != null)
                northEast.updateParent(this);
            if (southWest != null)
                southWest.updateParent(this);
            if (southEast != null)
                southEast.updateParent(this);
        }

        public bool hasChild()
        {
            // split always creates all four children together and remove always clears all four
            // together, so one non-null child means the node is interior.
            return (northWest != null || northEast != null || southWest != null || southEast != null);
        }

        /// <summary>
        /// Koliko čičkic imamo takih razdelkov
        /// </summary>
        public int Count
        {
            get
            {
                // Counts every node, interior ones and the root included, not just leaves: a root
                // split once gives 1 + 4 = 5, and splitting one of those quarters again gives 9.
                return 1 + (northWest == null ? 0 : northWest.Count) + (northEast == null ? 0 : northEast.Count) + (southWest == null ? 0 : southWest.Count) + (southEast == null ? 0 : southEast.Count);
            }
        }
    }
}
