/*
 * Round-trips NestingFile through INI-style text files in the temp folder. The tests cover
 * parameters, numbered sheet and part sections, decimals that ignore the culture, the keeping of
 * lines the reader does not know, and the error shown when a write fails. NewPath gives each test
 * its own file name, so tests share no file.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using Dorriria.Nesting;
using Xunit;

namespace NETHook3_0.Tests
{
    public class NestingTests
    {
        private static string NewPath()
        {
            return Path.Combine(Path.GetTempPath(), "nesting-" + System.Guid.NewGuid().ToString("N") + ".txt");
        }

        [Fact]
        public void ANestingFileIsWrittenAndReadBack()
        {
            string path = NewPath();
            NestingFile file = new NestingFile(path);
            file.Params.PartToPartDistance.Data = 0.25;
            file.Params.GuillotineCut.Data = true;
            file.Params.SheetFillDirection.Data = "Left";
            // Two sheets with lengths 48 and 49, read back as sections 1 and 2.
            for (int i = 0; i < 2; i++)
            {
                NestingSheet sheet = new NestingSheet();
                sheet.Length.Data = 48 + i;
                file.AddSheet(sheet);
            }
            for (int i = 0; i < 3; i++)
            {
                NestingPart part = new NestingPart();
                part.PartName.Data = "part " + i;
                file.AddPart(part);
            }
            Assert.True(file.Commit());

            NestingFile back = new NestingFile(path);
            Assert.Equal(0.25, back.Params.PartToPartDistance.Data);
            Assert.True(back.Params.GuillotineCut.Data);
            Assert.Equal("Left", back.Params.SheetFillDirection.Data);
            // Section numbers are assigned by the file, not by the caller.
            Assert.Equal(new[] { 1, 2 }, back.SheetArray.Select(sheet => sheet.SectionNumber));
            Assert.Equal(49.0, back.SheetArray[1].Length.Data);
            Assert.Equal(new[] { 1, 2, 3 }, back.PartArray.Select(part => part.SectionNumber));
            Assert.Equal("part 2", back.PartArray[2].PartName.Data);
        }

        [Fact]
        public void DecimalsAreReadAndWrittenWithAPointWhateverTheCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so a culture-bound parser or writer
            // would fail on "0.5"; the finally block restores the culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                string path = NewPath();
                File.WriteAllLines(path, new[] { "[PARAMETERS]", "PARTTOPARTDIST=0.5" });
                NestingFile file = new NestingFile(path);
                Assert.Equal(0.5, file.Params.PartToPartDistance.Data);
                Assert.True(file.Commit());
                Assert.Contains("PARTTOPARTDIST=0.5", File.ReadAllText(path));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ForeignLinesAreKeptAndNewSectionsTakeTheLowestFreeNumber()
        {
            string path = NewPath();
            // Parts 1, 2 and 4 already exist, so the new part takes 3, the lowest free number, but
            // is appended at the end of PartArray.
            File.WriteAllLines(path, new[] { "; written by hand", "[PARAMETERS]", "SOMETHING_NEW=7", "[PART1]", "[PART2]", "[PART4]" });

            NestingFile file = new NestingFile(path);
            file.AddPart(new NestingPart());
            Assert.Equal(new[] { 1, 2, 4, 3 }, file.PartArray.Select(part => part.SectionNumber));
            Assert.True(file.Commit());

            string written = File.ReadAllText(path);
            // The hand-written comment and the unknown key both survive a Commit.
            Assert.Contains("; written by hand", written);
            Assert.Contains("SOMETHING_NEW=7", written);
        }

        [Fact]
        public void AFileThatCannotBeWrittenIsReported()
        {
            // The error is a modal box; a person would close it.
            string shown = NetHookLoaderTests.ClosingModalBoxes(() =>
                Assert.False(new NestingFile().Commit(Path.Combine(Path.GetTempPath(), "no-such-folder", "nest.txt"))));
            // ClosingModalBoxes returns the title of the last box it closed.
            Assert.Contains("Nesting File Error", shown);
        }
    }
}
