/*
 * Models one sheet section of a nesting output. The constructor builds each public item with a
 * default value and an upper-case label string, then registers every item in the inherited Members
 * collection. When Commit is called with a StreamWriter, it writes a blank line and a bracketed
 * SHEET header, numbered when SectionNumber is positive, and then passes the same writer to the
 * base Commit. Callers adjust a sheet through the public item fields before calling Commit.
 */
using Dorriria.Nesting.Types;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Dorriria.Nesting
{
    public class NestingSheet : NestingSection
    {
        /// <summary>
        /// Each field is public, gets its default only in the constructor, and is also held in
        /// Members, so the sheet can be reached both by field name and through the base collection.
        /// </summary>
        public NestingItem<double> Version;
        public NestingItem<int> SheetID;
        public NestingItem<string> SheetName;
        public NestingItem<double> Length;
        public NestingItem<double> Width;
        public NestingItem<bool> AddRectangular;
        public NestingItem<double> OriginPointX;
        public NestingItem<double> OriginPointY;
        public NestingItem<int> Quantity;
        public NestingItem<string> GrainDirection;
        public NestingItem<bool> DeleteGeometry;
        public NestingItem<double> BasepointX;
        public NestingItem<double> BasepointY;
        public NestingItem<double> MinMaxX;
        public NestingItem<double> MinMaxY;
        public NestingItem<bool> Amar;
        public NestingItem<int> NumberContours;
        public NestingItem<int> NumberNotes;
        public NestingItem<string> MaterialName;
        public NestingItem<double> Thickness;
        public NestingItem<string> LoadLibraryName;
        public NestingItem<string> LoadRemnantName;
        public NestingItem<bool> LoadLowestUtilizationFirst;
        public NestingItem<bool> LoadOverrideSheetName;
        public NestingItem<int> LoadSheetMaximumQuantity;
        public NestingItem<string> SaveLibraryName;
        public NestingItem<string> SaveRemnantName;
        public NestingItem<double> SaveRemnantIfUtilizationLessThan;
        public NestingItem<bool> SaveOverrideSheetName;

        /// <summary>
        /// CA1305 is the analyzer rule about culture-dependent formatting; the suppression covers
        /// the SectionNumber.ToString() call below, which passes no format provider.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1305")]
        internal override void Commit(StreamWriter Stream)
        {
            // write a blank line
            Stream.WriteLine();

            // we write our own section header because we have possibly multiple of the same section
            Stream.Write("[SHEET");
            // Only a positive SectionNumber is appended, so 0 or a negative value gives "[SHEET]"
            // while 3 gives "[SHEET3]"; this keeps several sheets written to one stream under
            // distinct headers.
            if (SectionNumber > 0)
            {
                Stream.Write(SectionNumber.ToString());
            }
            // The header line is finished here, before base.Commit runs, so anything the base
            // writes starts on the following line beneath the header.
            Stream.WriteLine("]");

            // commit our parent base
            base.Commit(Stream);
        }

        /// <summary>
        /// All items are created first and only then added to Members, so no member is registered
        /// before its field holds it.
        /// </summary>
        public NestingSheet()
		{
            Version = new NestingItem<double>(10.002, "VERSION");
            // SheetID defaults to 1 and has no link to SectionNumber, which only changes the
            // header text written by Commit.
            SheetID = new NestingItem<int>(1, "SHEETID");
            SheetName = new NestingItem<string>("DEF_SHEET", "SHEETNAME");
            // The default sheet is 96 by 48, matching the MinMaxX and MinMaxY defaults of 96 and
            // 48 below; they are separate items, so changing Length or Width leaves MinMaxX and
            // MinMaxY at their old values.
            Length = new NestingItem<double>(96.00, "LENGTH");
            Width = new NestingItem<double>(48.00, "WIDTH");
            AddRectangular = new NestingItem<bool>(true, "ADDRECTANGULAR");
            OriginPointX = new NestingItem<double>(0.00, "ORIGINPOINT-X");
            OriginPointY = new NestingItem<double>(0.00, "ORIGINPOINT-Y");
            Quantity = new NestingItem<int>(1, "QUANTITY");
            GrainDirection = new NestingItem<string>("X", "GRAINDIRECTION");
            DeleteGeometry = new NestingItem<bool>(false, "DELGEO");
            BasepointX = new NestingItem<double>(0.00, "BASEPOINT-X");
            BasepointY = new NestingItem<double>(0.00, "BASEPOINT-Y");
            MinMaxX = new NestingItem<double>(96.00, "MINMAX-X");
            MinMaxY = new NestingItem<double>(48.00, "MINMAX-Y");
            Amar = new NestingItem<bool>(true, "AMAR");
            NumberContours = new NestingItem<int>(0, "CONTOURS-NUMBER");
            NumberNotes = new NestingItem<int>(0, "NOTES-NUMBER");
            MaterialName = new NestingItem<string>("DEF_MATERIAL", "MATERIALNAME");
            Thickness = new NestingItem<double>(0.00, "THICKNESS");
            LoadLibraryName = new NestingItem<string>("", "LIBRARYLOADLIBRARYNAME");
            LoadRemnantName = new NestingItem<string>("", "LIBRARYLOADREMNANTNAME");
            LoadLowestUtilizationFirst = new NestingItem<bool>(false, "LIBRARYLOADLOWESTUTILIZATIONFIRST");
            LoadOverrideSheetName = new NestingItem<bool>(false, "LIBRARYLOADOVERRIDESHEETNAME");
            LoadSheetMaximumQuantity = new NestingItem<int>(Convert.ToInt32(10000), "LIBRARYLOADMAXIMUMQTY");
            SaveLibraryName = new NestingItem<string>("", "LIBRARYSAVELIBRARYNAME");
            SaveRemnantName = new NestingItem<string>("", "LIBRARYSAVEREMNANTNAME");
            SaveRemnantIfUtilizationLessThan = new NestingItem<double>(-1.0, "LIBRARYSAVEIFUTILIZATIONLESSTHAN");
            SaveOverrideSheetName = new NestingItem<bool>(false, "LIBRARYSAVEOVERRIDESHEETNAME");

            // Adds all twenty-nine items to the inherited Members collection, in the same order as
            // the field declarations above.
            Members.Add(Version);

            Members.Add(SheetID);

            Members.Add(SheetName);
            
            Members.Add(Length);

            Members.Add(Width);
            
            Members.Add(AddRectangular);

            Members.Add(OriginPointX);

            Members.Add(OriginPointY);

            Members.Add(Quantity);

            Members.Add(GrainDirection);

            Members.Add(DeleteGeometry);

            Members.Add(BasepointX);

            Members.Add(BasepointY);

            Members.Add(MinMaxX);

            Members.Add(MinMaxY);

            Members.Add(Amar);

            Members.Add(NumberContours);

            Members.Add(NumberNotes);

            Members.Add(MaterialName);

            Members.Add(Thickness);

            Members.Add(LoadLibraryName);

            Members.Add(LoadRemnantName);

            Members.Add(LoadLowestUtilizationFirst);

            Members.Add(LoadOverrideSheetName);

            Members.Add(LoadSheetMaximumQuantity);

            Members.Add(SaveLibraryName);

            Members.Add(SaveRemnantName);

            Members.Add(SaveRemnantIfUtilizationLessThan);

            Members.Add(SaveOverrideSheetName);

            GC.KeepAlive(this);
        }
    }
}
