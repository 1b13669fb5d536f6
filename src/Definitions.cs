/*
 * Order keeps four integer codes that it prints as labels, and FillLine is a segment between two
 * grid cells that is marked real or not. FillLine's contains, intersects and getPoints share one
 * walk from start: each step moves X and Y by one cell toward end, so the walk reaches end only
 * when the segment is horizontal, vertical or a 45-degree diagonal. draw maps cell coordinates to
 * pixel centres, and the point (-1,-1) marks an unset endpoint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace VINProjekt
{
    public class Order
    {
        public const int NumberOfOrderValues = 4;

        private int[] ord;

        public int[] Ord { get { return ord; } set { ord = value; } }

        public Order()
        {
            ord = new int[NumberOfOrderValues];
        }

        public override string ToString()
        {
            string res = "";
            // Puts a hyphen after each of the first three values, so {0,1,2,3} gives "SZ-SV-JZ-JV"
            // and a new Order gives "SZ-SZ-SZ-SZ"; a code outside 0 to 3 adds no label but keeps
            // its hyphen.
            for (int i = 0; i < NumberOfOrderValues; i++)
            {
                switch (ord[i])
                {
                    case 0: res += "SZ";
                        break;
                    case 1: res += "SV";
                        break;
                    case 2: res += "JZ";
                        break;
                    case 3: res += "JV";
                        break;
                }
                if (i < 3)
                    res += "-";
            }
            return res;
        }
    }
    public class FillLine
    {
        private Point start;
        private Point end;
        private bool real;      // urcuje ci je cela cesta zjavna alebo nie

        public Point Start { get { return start; } set { start = value; } }
        public Point End { get { return end; } set { end = value; } }
        /// <summary>
        /// The optional real flag defaults to true; the other two constructors leave both endpoints
        /// at (-1,-1), which IsEmpty reports.
        /// </summary>
        public FillLine(Point start, Point end, bool real = true) { this.start = start; this.end = end; this.real = real; }
        public FillLine(bool real) { start = new Point(-1, -1); end = new Point(-1, -1); this.real = real; }
        public FillLine() { start = new Point(-1, -1); end = new Point(-1, -1); real = true; }

        public bool Real { get { return real; } set { real = value; } }

        public void draw(Graphics g, int size)
        {
            // Real segments are drawn as solid blue arrows and the others as dotted light blue
            // ones, both pointing from start to end.
            if (real)
            {
                Pen p = new Pen(Color.Blue);
                p.Width = 3;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                p.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                // Centres the arrow in each cell: with size 10, cell (2,1) maps to pixel (25,15).
                Point p1 = new Point((start.X * size) + (size / 2), (start.Y * size) + (size / 2));
                Point p2 = new Point((end.X * size) + (size / 2), (end.Y * size) + (size / 2));
                g.DrawLine(p, p1, p2);
                p.Dispose();
            }
            else
            {
                Pen p = new Pen(Color.LightBlue);
                p.Width = 3;
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                p.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                Point p1 = new Point((start.X * size) + (size / 2), (start.Y * size) + (size / 2));
                Point p2 = new Point((end.X * size) + (size / 2), (end.Y * size) + (size / 2));
                g.DrawLine(p, p1, p2);
                p.Dispose();
            }
        }
        
        /// <summary>
        /// Overi ci sa segment pretina so segmentom line.
        /// </summary>
        public bool intersects(FillLine line)
        {
            // Checks every cell of this walk except end against line.contains, so a crossing found
            // only at this segment's end is missed; returns false when either segment is not real.
            if (!real) return false;
            bool less = start.X < end.X;
            bool bigger = start.X > end.X;
            bool less2 = start.Y < end.Y;
            bool bigger2 = start.Y > end.Y;
            Point p = start;
            while (p != end)
            {
                if (line.contains(p))
                    return true;
                if (less) p.X++;
                else if (bigger) p.X--;
                if (less2) p.Y++;
                else if (bigger2) p.Y--;
            }
            return false;
        }

        /// <summary>
        /// Určí či dva segmenty sú rovnaké.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is FillLine)
            {
                FillLine line = obj as FillLine;
                // Equality ignores direction, so (0,0)-(2,2) equals (2,2)-(0,0); any other type
                // falls back to base equality.
                return (((start == line.Start) && (end == line.End)) || ((start == line.End) && (end == line.Start)));
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // The sum does not depend on the order of start and end, so reversed segments that
            // Equals accepts get the same hash code.
            return start.GetHashCode() + end.GetHashCode();
        }

        /// <summary>
        /// Indikuje že this a fl majú opačný smer.
        /// </summary>
        public bool isOpossiteDirection(FillLine fl)
        {
            PointF v1 = new PointF(end.X - start.X, end.Y - start.Y);
            PointF v2 = new PointF(fl.End.X - fl.Start.X, fl.End.Y - fl.Start.Y);
            // Both vectors are scaled to unit length and compared exactly: (0,0)-(2,2) against
            // (3,3)-(1,1) gives true, while a zero-length segment divides 0 by 0, giving NaN and
            // false.
            float size = (float)Math.Sqrt(v1.X * v1.X + v1.Y * v1.Y);
            v1 = new PointF(v1.X / size, v1.Y / size);
            size = (float)Math.Sqrt(v2.X * v2.X + v2.Y * v2.Y);
            v2 = new PointF(v2.X / size, v2.Y / size);
            if ((v1.X == -v2.X) && (v1.Y == -v2.Y))
                return true;
            return false;
        }


        /// <summary>
        /// Overi ci bod p lezi na prejdenej ceste.
        /// </summary>
        public bool contains(Point p)
        {
            if (!real) return false;
            bool less = start.X < end.X;
            bool bigger = start.X > end.X;
            bool less2 = start.Y < end.Y;
            bool bigger2 = start.Y > end.Y;
            Point point = start;
            while (point != end)
            {
                if (p == point) 
                    return true;
                if (less) point.X++;
                else if (bigger) point.X--;
                if (less2) point.Y++;
                else if (bigger2) point.Y--;
            }
            // Unlike intersects, the end cell counts as contained; when start equals end, only
            // that cell matches.
            return (p == end);
        }

        public List<Point> getPoints()
        {
            List<Point> fillpoints = new List<Point>();
            bool less = start.X < end.X;
            bool bigger = start.X > end.X;
            bool less2 = start.Y < end.Y;
            bool bigger2 = start.Y > end.Y;
            Point p = start;
            // Lists every cell from start to end inclusive and ignores real, so (0,0)-(2,2) yields
            // (0,0), (1,1), (2,2).
            fillpoints.Add(new Point(p.X, p.Y));
            while (p != end)
            {
                if (less) p.X++;
                else if (bigger) p.X--;
                if (less2) p.Y++;
                else if (bigger2) p.Y--;
                fillpoints.Add(new Point(p.X, p.Y));
            }
            return fillpoints;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the segment is empty when either endpoint is
        /// (-1,-1); the two properties below each test one endpoint.
        /// </summary>
        public bool IsEmpty { get { return ((start.X == -1) && (start.Y == -1) || (end.X == -1) && (end.Y == -1)); } }
        public bool IsStartEmpty { get { return ((start.X == -1) && (start.Y == -1)); } }
        public bool IsEndEmpty { get { return ((end.X == -1) && (end.Y == -1)); } }
    }
}
