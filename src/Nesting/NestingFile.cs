/*
 * Loads a nesting file into one parameter block plus lists of sheet and part sections, lets
 * callers add or replace sections, and writes everything back. Reading hands each section header
 * to the matching NestingParam, NestingSheet or NestingPart reader. Every other non-empty line is
 * kept in ExcessStrings, and Commit writes those lines after the known sections. Read and write
 * failures are shown through DialogManager rather than thrown, so callers see them only as Commit
 * returning false or as empty lists. NestingManager cannot be created from outside its class.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using Dorriria.IO;
using Dorriria.App.Exceptions;
using Dorriria.NETHook.ResourceStrings;

namespace Dorriria.Nesting
{
	public class NestingFile
	{
		System.Collections.ArrayList Sheets;
		System.Collections.ArrayList Parts;
		/// <summary>
		/// Lines that belong to no recognized section, kept in the order read and written at the
		/// end of the file on Commit.
		/// </summary>
		System.Collections.ArrayList ExcessStrings;
		public NestingParam Params;
		public string FilePath;

		/// <summary>
		/// The section reader receives the header line and the open reader and decides how many
		/// following lines it consumes. This loop then resumes with the next unread line. The
		/// reader is closed here after the last line.
		/// </summary>
		bool ReadNestingFile(StreamReader NestingReader)
		{
			string StringIn;
			NestingPart Part;
			NestingSheet Sheet;

			Part = null;
			Sheet = null;

			StringIn = NestingReader.ReadLine();

			// Everything before the first line starting with "[" is treated as header text, and
			// blank lines there are dropped.
			while (StringIn != null && !StringIn.StartsWith("[", StringComparison.CurrentCulture))		// get past the header, store data for a future date
			{
				if (StringIn.Length > 0)
					ExcessStrings.Add(StringIn);

				StringIn = NestingReader.ReadLine();
			}

			while (StringIn != null)
			{

				// Prefixes are tested with StartsWith in this order. A line that matches none of
				// them, such as an unknown section header, falls through to ExcessStrings, so it
				// survives a round trip but is written after all known sections.
				if (StringIn.StartsWith("[PARAMETERS", StringComparison.CurrentCulture))
				{
					Params.ReadData(NestingReader, StringIn);
				}
				else if (StringIn.StartsWith("[SHEET", StringComparison.CurrentCulture))
				{
					Sheet = new NestingSheet();
					Sheet.ReadData(NestingReader, StringIn);
					Sheets.Add(Sheet);
				}
				else if (StringIn.StartsWith("[PART", StringComparison.CurrentCulture))
				{
					Part = new NestingPart();
					Part.ReadData(NestingReader, StringIn);
					Parts.Add(Part);
				}
				else if (StringIn.Length > 0)	// ignore empty lines and keep 
					ExcessStrings.Add(StringIn);

				StringIn = NestingReader.ReadLine();
			}

			NestingReader.Close();
			GC.KeepAlive(this);
			return true;
		}

		void LoadDefaults()
		{
			ExcessStrings = new System.Collections.ArrayList(0);
			Sheets = new System.Collections.ArrayList(0);
			Parts = new System.Collections.ArrayList(0);
			Params = new NestingParam();
			FilePath = null;
		}

		public NestingFile()
		{
			LoadDefaults();
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000")]
		public NestingFile(string FilePath)
		{
			StreamReader NestingReader = null;
			string Format;
			string Caption;
			StringBuilder Message;
			ArgumentException ArgumentException;
			FileNotFoundException FileNotFoundException;
			DirectoryNotFoundException DirectoryNotFoundException;
			IOException IOException;

			Format = null;
			Caption = null;
			Message = null;

			ArgumentException = null;
			FileNotFoundException = null;
			DirectoryNotFoundException = null;
			IOException = null;

			LoadDefaults();
			this.FilePath = FilePath;
			NestingReader = null;
			if (File.Exists(FilePath))
			{
				Format = ApplicationStrings.GetString("NestingFileError2");
				Caption = ApplicationStrings.GetString("NestingFileError1");
				Message = new StringBuilder();
				// Exceptions are caught, shown in a dialog built from the localized format with
				// the exception type name and message, and then swallowed. FileNotFoundException
				// and DirectoryNotFoundException derive from IOException, so they must be caught
				// before it. Sections read before the failure stay in the lists.
				try
				{
					NestingReader = new StreamReader(FilePath);
					ReadNestingFile(NestingReader);
				}
				catch (ArgumentException ArgAccessError)
				{
					ArgumentException = ArgAccessError;
					string message = ArgumentException.Message;
					string type = ArgumentException.GetType().ToString();
					Message.AppendFormat(Format, type, message);
					DialogManager.Error(Message.ToString(), Caption);
				}
				catch (FileNotFoundException FileAccessError)
				{
					FileNotFoundException = FileAccessError;
					string message = FileNotFoundException.Message;
					string type = FileNotFoundException.GetType().ToString();
					Message.AppendFormat(Format, type, message);
					DialogManager.Error(Message.ToString(), Caption);
				}
				catch (DirectoryNotFoundException DirAccessError)
				{
					DirectoryNotFoundException = DirAccessError;
					string message = DirectoryNotFoundException.Message;
					string type = DirectoryNotFoundException.GetType().ToString();
					Message.AppendFormat(Format, type, message);
					DialogManager.Error(Message.ToString(), Caption);
				}
				catch (IOException FileIOError)
				{
					IOException = FileIOError;
					string message = IOException.Message;
					string type = IOException.GetType().ToString();
					Message.AppendFormat(Format, type, message);
					DialogManager.Error(Message.ToString(), Caption);
				}
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// With no path set, this throws OutputFileNotSpecifiedException instead of showing a
		/// dialog.
		/// </summary>
		public bool Commit()
		{
			bool Flag;

			if (this.FilePath != null)
			{
				GC.KeepAlive(this);
				Flag = Commit(this.FilePath);
			}
			else
			{
				throw (new OutputFileNotSpecifiedException());
			}
			return Flag;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000")]
		public bool Commit(string NewFilePath)
		{
			string Format;
			string Caption;
			StreamWriter NestingWriter = null;
			StringBuilder Message;

			UnauthorizedAccessException UnauthorizedAccessException = null;
			ArgumentException ArgumentException = null;
			DirectoryNotFoundException DirectoryNotFoundException = null;
			IOException IOException = null;
			SecurityException SecurityException = null;
			NestingSheet sheet = null;

			Format = null;
			Caption = null;
			Message = null;

			Format = ApplicationStrings.GetString("NestingFileError5");
			Caption = ApplicationStrings.GetString("NestingFileError1");
			Message = new StringBuilder();

			try
			{
				// Append false replaces any existing file, and Encoding.Unicode writes UTF-16. If
				// opening fails, a dialog is shown and false is returned before anything is
				// written.
				NestingWriter = new StreamWriter(NewFilePath, false, System.Text.Encoding.Unicode);
			}
			catch (UnauthorizedAccessException UnauthorizedAccess)
			{
				UnauthorizedAccessException = UnauthorizedAccess;
				string message = UnauthorizedAccessException.Message;
				string type = UnauthorizedAccessException.GetType().ToString();
				Message.AppendFormat(Format, type, message);
				DialogManager.Error(Message.ToString(), Caption);
				GC.KeepAlive(this);
				return false;
			}
			catch (ArgumentException BadOutputFile)
			{
				ArgumentException = BadOutputFile;
				string message = ArgumentException.Message;
				string type = ArgumentException.GetType().ToString();
				Message.AppendFormat(Format, type, message);
				DialogManager.Error(Message.ToString(), Caption);
				GC.KeepAlive(this);
				return false;
			}
			catch (DirectoryNotFoundException DirAccessError)
			{
				DirectoryNotFoundException = DirAccessError;
				string message = DirectoryNotFoundException.Message;
				string type = DirectoryNotFoundException.GetType().ToString();
				Message.AppendFormat(Format, type, message);
				DialogManager.Error(Message.ToString(), Caption);
				GC.KeepAlive(this);
				return false;
			}
			catch (IOException FileIOError)
			{
				IOException = FileIOError;
				string message = IOException.Message;
				string type = IOException.GetType().ToString();
				Message.AppendFormat(Format, type, message);
				DialogManager.Error(Message.ToString(), Caption);
				GC.KeepAlive(this);
				return false;
			}
			catch (SecurityException ReadOnlyFileAccessError)
			{
				SecurityException = ReadOnlyFileAccessError;
				string message = SecurityException.Message;
				string type = SecurityException.GetType().ToString();
				Message.AppendFormat(Format, type, message);
				DialogManager.Error(Message.ToString(), Caption);
				GC.KeepAlive(this);
				return false;
			}

			Params.Commit(NestingWriter);

			// A lone sheet is written with SectionNumber 0, and its number is restored afterwards.
			// For example, a single sheet numbered 1 is written out as 0 and still holds 1 after
			// Commit returns. With zero or several sheets, each keeps its own number.
			if (Sheets.Count == 1)
			{
				sheet = (NestingSheet)Sheets[0];
				int usedNumber = sheet.SectionNumber;

				sheet.SectionNumber = 0;
				sheet.Commit(NestingWriter);
				sheet.SectionNumber = usedNumber;
			}
			else
			{
				foreach (NestingSheet Sheet in Sheets)
				{
					Sheet.Commit(NestingWriter);
				}
			}
			foreach (NestingPart Part in Parts)
			{
				Part.Commit(NestingWriter);
			}
			NestingWriter.WriteLine();
			
			foreach (string ESLine in ExcessStrings)
			{
				NestingWriter.WriteLine(ESLine);
			}
				NestingWriter.Close();
			GC.KeepAlive(this);
			return true;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819")]
		public NestingSheet[] SheetArray
		{
			get
			{
				int Loop;
				NestingSheet[] SheetArray;

				SheetArray = null;

				SheetArray = new NestingSheet[Sheets.Count];
				for (Loop = 0; Loop < Sheets.Count; Loop++)
				{
					NestingSheet Sheet = (NestingSheet)Sheets[Loop];
					SheetArray[Loop] = Sheet;
				}
				GC.KeepAlive(this);
				return SheetArray;
			}
			set
			{
				Sheets = new System.Collections.ArrayList(value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819")]
		public NestingPart[] PartArray
		{
			get
			{
				int Loop;
				NestingPart[] PartArray;

				PartArray = null;
				PartArray = new NestingPart[Parts.Count];
				for (Loop = 0; Loop < Parts.Count; Loop++)
				{
					NestingPart Part = (NestingPart)Parts[Loop];
					PartArray[Loop] = Part;
				}
				GC.KeepAlive(this);
				return PartArray;
			}
			set
			{
				Parts = new System.Collections.ArrayList(value);
			}
		}

		/// <summary>
		/// Assigns the smallest positive section number not used by any existing part, then appends
		/// the part; collision set to true means the candidate is free. Example: parts numbered 1,
		/// 2 and 4 reject 1 and 2 and accept 3. Sheets are not consulted, so a part and a sheet may
		/// share a number.
		/// </summary>
		public void AddPart(NestingPart NewPart)
		{
			int NewPartID;
			bool collision;

			NewPartID = 0;
			collision = false;
			while (collision == false)
			{
				collision = true;
				NewPartID += 1;
				foreach (NestingPart Part in Parts)
				{
					if (NewPartID == Part.SectionNumber)
					{
						collision = false;
						break;
					}
				}
			}
			NewPart.SectionNumber = NewPartID;
			Parts.Add(NewPart);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Numbers sheets the same way AddPart numbers parts, counting only existing sheets. The
		/// chosen number overwrites any SectionNumber the sheet already had.
		/// </summary>
		public void AddSheet(NestingSheet NewSheet)
		{
			int NewSheetID;
			bool collision;

			NewSheetID = 0;
			collision = false;
			while (collision == false)
			{
				collision = true;
				NewSheetID += 1;
				foreach (NestingSheet Sheet in Sheets)
				{
					if (NewSheetID == Sheet.SectionNumber)
					{
						collision = false;
						break;
					}
				}
			}
			NewSheet.SectionNumber = NewSheetID;
			Sheets.Add(NewSheet);
			GC.KeepAlive(this);
		}
	}

	public sealed class NestingManager
	{
		NestingManager()
		{
		}
	}
}
