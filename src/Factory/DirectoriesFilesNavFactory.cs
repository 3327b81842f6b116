/*
 * Fills one line observable and several column observables with one entry per listed item of a
 * directory, then tells them to notify. NavFactoryCreation registers the observers and then adds
 * rows in a fixed order: an optional parent-directory row, then one row per subdirectory, then one
 * per file. An INavSubFactory builds each row as a pair of string arrays, and FactoryCreation
 * writes those arrays as coordinates. ConstantsStorageObservable, read from the line observable,
 * supplies the column count and the marker strings that every sub-factory shares.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Observer;
using FileSystem;
using Properties;

namespace Factory
{
    /// <summary>
    /// Description of NavigatorObjectsFactory.
    /// </summary>
    public class NavigatorObjectsFactory : INavFactory
    {
        private DirectoryInfo directoryInfo;
        private IObservable[] colObservables;
        private IObservable lineObservable;
        private ConstantsStorageObservable constantsStorageObservable;
        private Boolean root;

        /// <summary>
        /// If any of directoryInfo, columnObservable or lineObservable is null, no field is set. A
        /// later NavFactoryCreation call with observers then reaches null fields.
        /// </summary>
        public NavigatorObjectsFactory(DirectoryInfo directoryInfo, Boolean root, IObservable[] columnObservable, IObservable lineObservable)
        {
            if ((directoryInfo != null) && (columnObservable != null) && (lineObservable  != null))
            {
                this.root = root;
                this.directoryInfo = directoryInfo;
                this.colObservables = columnObservable;
                this.lineObservable = lineObservable;
                constantsStorageObservable = lineObservable.PropConstantsStorageObservable;
            }
        }

        // Exceptions are not catched if sub methods fail
        public void NavFactoryCreation(NavObserver[] observer)
        {
            // The observer array needs one entry more than colObservables: index 0 goes to the
            // line observable and index i+1 to column i. For example, 6 columns need 7 observers.
            if (observer != null)
            {
                // Registration of observers
                lineObservable.RecordObserver(observer[0]);
                for (int i = 0; i < colObservables.Length; i++)
                {
                    colObservables[i].RecordObserver(observer[i + 1]);
                }

                // Optionnal parent directory
                if (!root)
                {
                    // The parent row carries only marker constants, so it needs no file system
                    // object. It is added first so that it precedes every directory and file row.
                    INavSubFactory p_navsubfactory = new ParentNavFactory(constantsStorageObservable);
                    // Adding product to observable
                    FactoryCreation(p_navsubfactory.GetLineInfo(), p_navsubfactory.GetColumnsInfo());
                }

                // Directories
                DirectoryInfo[] dirs = directoryInfo.GetDirectories();
                // Rows follow the order returned by GetDirectories and GetFiles, with no sorting
                // here, and all directories come before any file.
                foreach (DirectoryInfo dir in dirs)
                {
                    INavSubFactory d_navsubfactory = new DirectoriesNavFactory(dir, constantsStorageObservable);
                    // Adding product to observable
                    FactoryCreation(d_navsubfactory.GetLineInfo(), d_navsubfactory.GetColumnsInfo());
                }

                // Files
                FileInfo[] fils = directoryInfo.GetFiles();
                foreach (FileInfo fil in fils)
                {
                    INavSubFactory f_navsubfactory = new FilesNavFactory(fil, constantsStorageObservable);
                    // Adding product to observable
                    FactoryCreation(f_navsubfactory.GetLineInfo(), f_navsubfactory.GetColumnsInfo());
                }
                // Update observer
                lineObservable.NotifyObserver();
                for (int i = 0; i < colObservables.Length; i++)
                {
                    colObservables[i].NotifyObserver();
                }
            }
        }

        /// <summary>
        /// Index 0 of each array is the row key, and indices 1 to NbColumns hold the values for
        /// columns 0 to NbColumns-1. Both arrays therefore need NbColumns+1 entries, and
        /// colObservables needs at least NbColumns. For example, with NbColumns 6, i=1 writes
        /// colsInfo[1] to column 0 and lineInfo[1] to the line under column 0's title.
        /// </summary>
        private void FactoryCreation(String[] lineInfo, String[] colsInfo)
        {
            int j = 0;
            for (int i = 1; i < (constantsStorageObservable.NbColumns+1); i++)
            {
                j = i-1;
                colObservables[j].AddCoordinate(colsInfo[0], colObservables[j].Title, colsInfo[i]);
                // The line observable is keyed by the line key plus the column title, so each row
                // gets one value per column title.
                lineObservable.AddCoordinate(lineInfo[0], colObservables[j].Title, lineInfo[i]);
            }
        }
    }

    /// <summary>
    /// Description of ParentNavFactory.
    /// </summary>
    public class ParentNavFactory : INavSubFactory
    {
        private ConstantsStorageObservable constantsStorageObservable;
        /// <summary>
        /// These two-element arrays are replaced in the constructor before any getter can run.
        /// </summary>
        private String[] linfo = {"",""};
        private String[] cinfo = {"",""};

        public ParentNavFactory(ConstantsStorageObservable constantsStorageObservable)
        {
            this.constantsStorageObservable = constantsStorageObservable;
            DirNavFactoryCreation();
        }

        private void DirNavFactoryCreation()
        {
            // Both arrays are sized NbColumns+1, but indices 0 through 6 are assigned explicitly,
            // so NbColumns must be at least 6. Any further entries stay null.
            linfo = new String[this.constantsStorageObservable.NbColumns + 1];
            cinfo = new String[this.constantsStorageObservable.NbColumns + 1];
            // Index 0 is the row key and index 1 the first column value; both are DiffDir. The
            // line and column arrays hold identical values throughout.
            linfo[0] = constantsStorageObservable.DiffDir; cinfo[0] = constantsStorageObservable.DiffDir;
            linfo[1] = constantsStorageObservable.DiffDir; cinfo[1] = constantsStorageObservable.DiffDir;
            linfo[2] = constantsStorageObservable.ExtDir; cinfo[2] = constantsStorageObservable.ExtDir;
            linfo[3] = constantsStorageObservable.SizDir; cinfo[3] = constantsStorageObservable.SizDir;
            linfo[4] = constantsStorageObservable.NoValue; cinfo[4] = constantsStorageObservable.NoValue;
            linfo[5] = constantsStorageObservable.AttriPar; cinfo[5] = constantsStorageObservable.AttriPar;
            linfo[6] = constantsStorageObservable.DiffPar; cinfo[6] = constantsStorageObservable.DiffPar;
        }

        public String[] GetLineInfo()
        {
            return linfo;
        }

        public String[] GetColumnsInfo()
        {
            return cinfo;
        }
    }
}
