/*
 * Holds a project's saved state for XML serialization: quad trees, two integer coordinates, a
 * size, six method settings, the chosen method index and the ordered fill segments. The public
 * parameterless constructor and the read/write properties let XmlSerializer create and fill it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VINProjekt
{
    // subor, ktory obsahuje data projektu
    public class ProjectFile
    {
        private QuadTree[] q;
        private int cX;
        private int cY;
        private int size;
        private ulong[] methodSettings;
        private int selectedMethod;
        private List<FillLine> fillOrder;

        public ProjectFile()
        {
            // A new project has no tree array until Q is assigned, so readers must handle null.
            q = null; 
            cX = 0;
            cY = 0;
            size = 0;
            fillOrder = new List<FillLine>();
            methodSettings = new ulong[6];
        }

        #region properties
        [XmlArray("ListOfQuadTrees")]
        public QuadTree[] Q { get { return q; } set { q = value; } }
        public int CX { get { return cX; } set { cX = value; } }
        public int CY { get { return cY; } set { cY = value; } }
        public int Size { get { return size; } set { size = value; } }
        public ulong[] MethodSettings { get { return methodSettings; } set { methodSettings = value; } }
        public int SelectedMethod { get { return selectedMethod; } set { selectedMethod = value; } }
        public List<FillLine> FillOrder { get { return fillOrder; } set { fillOrder = value; } }
        #endregion
    }
}
