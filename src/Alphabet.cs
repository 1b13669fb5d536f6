using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;

namespace VINProjekt
{
    /// <summary>
    /// Keeps eleven folders, one per size band from getIndex. FilePath is not written to XML.
    /// </summary>
    public class Alphabet
    {
        private String name;
        private String[] folderPaths;
        private String filePath;

        /// <summary>
        /// Empty paths make Directory.Exists false, so unset bands return null or -1 instead of
        /// throwing.
        /// </summary>
        public Alphabet()
        { name = ""; folderPaths = new String[11]; for (int i = 0; i < 11; i++) { folderPaths[i] = ""; } }

        #region properties
        public String Name { get { return name; } set { name = value; } }
        public String[] FolderPaths { get { return folderPaths; } set { folderPaths = value; } }
        [XmlIgnore]
        public String FilePath{ get { return filePath; } set { filePath = value; } }
        #endregion

        /// <summary>
        /// Vráti obrázok veľkosti size z aktuálnej abecedy s číslom number
        /// </summary>
        /// <param name="size">veľkosť obrázku</param>
        /// <param name="number">číslo obrázku</param>
        /// <returns>obrázok</returns>
        public Image getImage(int size, ulong number)
        {
            // najdeme index v poli bitmap
            int index = getIndex(size);
            // Sizes above 4095 map past the last band. Examples: 2048 maps to 10, 4096 to 11.
            if (index > 10) return null;
            //ak cesta nie je nastavena alebo neexistuje vratime null
            if (!Directory.Exists(folderPaths[index])) return null;

            //pole ciest ku vsetkym suborom
            List<String> files = new List<string>();
            //ziskame pole vsetkych suboroch so spravnym formatom v adresari
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.jpg", SearchOption.TopDirectoryOnly));
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.bmp", SearchOption.TopDirectoryOnly));
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.png", SearchOption.TopDirectoryOnly));
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.gif", SearchOption.TopDirectoryOnly));

            //usporiadanie podla abecedy
            files.Sort();
            int count = files.Count;
            // An empty folder returns here, before the modulo below would divide by zero.
            if (count == 0) return null;

            // Wraps the sequence value onto the files: number 13 with 5 files picks index 3. The
            // result is below count, so the cast fits.
            int imgNum = (int)(number % (ulong)count);
            Image img = null, retImg = null;
            
            try
            {
                // Image.FromFile keeps the file open for as long as the image lives.
                img = Image.FromFile(files[imgNum]);
                //ak je zly rozmer, tak bude zmeneny
                if (img.Width != size || img.Height != size)
                {
                    // Stretches to a square of size×size and does not keep the aspect ratio.
                    retImg = new Bitmap(size, size);
                    Graphics g = Graphics.FromImage(retImg);
                    g.DrawImage(img, 0, 0, size, size);
                    g.Dispose();
                    img.Dispose();
                }
                else
                {
                    // The loaded image is returned as is, and the caller then owns it.
                    retImg = img;
                }
            }
            catch (OutOfMemoryException)
            {
                //ak nie je dostatok volnej pamate, tak sa zavola GarbageCollector
                GC.Collect();
                // Retries once only. A second OutOfMemoryException reaches the caller. GDI+ also
                // raises this exception for files that are not valid images.
                GC.WaitForPendingFinalizers();
                img = Image.FromFile(files[imgNum]);
                if (img.Width != size || img.Height != size)
                {
                    retImg = new Bitmap(size, size);
                    Graphics g = Graphics.FromImage(retImg);
                    g.DrawImage(img, 0, 0, size, size);
                    g.Dispose();
                    img.Dispose();
                }
                else
                {
                    retImg = img;
                }
            }
            return retImg;
        }

        //sluzi na rovnake vyuzitie roznych velkosti obrazkov.
        private int getIndex(int size)
        {
            // Counts halvings until the value is 2 or less: 4 gives 1, 8 gives 2, 16 gives 3.
            // Sizes between powers of two can share a band with the power above, e.g. 24 maps to 4
            // like 32. Zero and negative sizes map to 0.
            int res = 0;
            while (size > 2)
            {
                size = size / 2;
                res++;
            }
            return res;
        }

        /// <summary>
        /// vráti počet obrázkov abecedy pre danú veľkosť
        /// </summary>
        /// <param name="size">veľkosť abecedy</param>
        /// <returns>počet obrázkov v abecede</returns>
        public int getCount(int size)
        {
            int index = getIndex(size);
            // Returns -1 for an unusable band, which tells it apart from 0 for an existing but
            // empty folder.
            if (index > 10) return -1;

            //ak cesta nie je nastavena alebo neexistuje vratime -1
            if (!Directory.Exists(folderPaths[index])) return -1;

            //pole ciest ku vsetkym suborom
            List<String> files = new List<string>();
            //ziskame pole vsetkych suboroch so spravnym formatom v adresari
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.jpg", SearchOption.TopDirectoryOnly));
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.bmp", SearchOption.TopDirectoryOnly));
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.png", SearchOption.TopDirectoryOnly));
            files.AddRange(Directory.GetFiles(folderPaths[index], "*.gif", SearchOption.TopDirectoryOnly));

            //usporiadanie podla abecedy
            files.Sort();
            return files.Count;
        }

        /// <summary>
        /// skontroluje platnost cesty k priecinkom s obrazkami
        /// </summary>
        public bool valid()
        {
            // Requires all eleven folders to exist, even for sizes the project never uses.
            for (int i = 0; i < 11; i++)
            {
                if (!Directory.Exists(folderPaths[i])) { return false; }
            }
            return true;
        }

        public override String ToString()
        {
            return name;
        }
    }
}
