/*
 * Static front end for part-file work: new, open, save, save-as, screen-to-bitmap, print and the
 * recent-files list, each ending in a call into Module1. The short overloads only fill in defaults
 * (no save prompt, no merge, not silent, color bitmaps) and forward to the full overloads further
 * down. Methods that take a path copy it into a native char buffer with ConversionUtil.ToChar,
 * pass that to Module1 and free it with ConversionUtil.FreeChar after the call. Paths coming back
 * from Module1 are read out of 260-char stack buffers. Bool parameters and results carry MarshalAs
 * U1, so they cross to native code as one byte.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dorriria.App.Types;
using Dorriria.Support;
using Dorriria.Math;

namespace Dorriria.IO
{
	public sealed partial class FileManager
	{
		/// <summary>
		/// Private so no instance can be made; every member shown is static.
		/// </summary>
		private FileManager()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool New([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile)
		{
			// Forwards with Silent set to false.
			bool result = New(PromptUserToSaveCurrentFile, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool New()
		{
			// Neither prompts to save the current part nor runs silently.
			bool result = New(false, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Open([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile, string FilePath, [MarshalAs(UnmanagedType.U1)] bool MergeWithCurrent)
		{
			// Not silent; this overload and the four-argument one are the only Open overloads that
			// let a caller ask for a merge.
			bool result = Open(PromptUserToSaveCurrentFile, FilePath, MergeWithCurrent, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Open([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile, string FilePath)
		{
			bool result = Open(PromptUserToSaveCurrentFile, FilePath, false, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Open(string FilePath)
		{
			// All flags are false: no save prompt, no merge, not silent.
			bool result = Open(false, FilePath, false, false);
			return result;
		}

		public static string Open()
		{
			// The user picks the file, with no save prompt; the result is null when nothing is
			// opened.
			string result = Open(false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveToBitmap(string FilePath)
		{
			// Color defaults to true; the two-argument overload then passes false for both
			// WhiteBackground and HighResolution.
			bool result = SaveToBitmap(FilePath, true);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveGraphicScreenToBitmap(string FilePath, [MarshalAs(UnmanagedType.U1)] bool Color)
		{
			// Makes the same call as SaveToBitmap(FilePath, Color) when both extra flags are left
			// false.
			bool result = SaveGraphicScreenToBitmap(FilePath, Color, false, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveAs(string FilePath)
		{
			// Saves without a thumbnail image.
			bool result = SaveAs(FilePath, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveSome(string FilePath, [MarshalAs(UnmanagedType.U1)] bool SaveWithThumbnailImage)
		{
			bool result = false;
			// The mask setting is read before it is forced on so the caller's value can be put
			// back; e.g. if it was false, it is true only during SaveAs and false again
			// afterwards.
			bool save_with_mask = Module1.saving_with_mask();
			Module1.set_save_with_mask(true);
			result = SaveAs(FilePath, SaveWithThumbnailImage);
			Module1.set_save_with_mask(save_with_mask);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Save()
		{
			// Saves without a thumbnail image.
			bool result = Save(false);
			return result;
		}

		public static void Print()
		{
			Module1.LaunchFilePrint();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool PrintDirect()
		{
			bool result = Module1.PrintFileDirect();
			return result;
		}

		public static void ClearRecentFilesList()
		{
			Module1.ClearFileListInMRU();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool RecentFilesListRemove(string filePath)
		{
			int i = 0;
			List<string> strings = null;
			int num;
			bool result = false;
			// num stays -1 when no entry matches, which leaves the list untouched and returns
			// false.
			num = -1;
			strings = GetRecentFilesList();
			for (i = 0; i < strings.Count; i++)
			{
				// The match ignores case under the current culture, and only the first match is
				// taken; e.g. "A.MCAM" matches "a.mcam".
				if (string.Compare(filePath, strings[i], StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					num = i;
					break;
				}
			}
			if (num >= 0)
			{
				strings.RemoveAt(num);
				// The host list is cleared and the remaining entries are re-added, and
				// RecentFilesListAdd keeps their order; e.g. A, B, C with B removed becomes A, C
				// with A still first.
				Module1.ClearFileListInMRU();
				RecentFilesListAdd(strings);
				result = true;
			}
			return result;
		}

		public static string PartExtension
		{
			get
			{
				string result;
				// The three listed user types get ".emcam" and every other type gets ".mcam";
				// GetUserType is called again for each comparison.
				if (Module1.GetUserType() != LicenseUserType.userStudent && Module1.GetUserType() != LicenseUserType.userCustomerLoaner && Module1.GetUserType() != LicenseUserType.userBasicMTS)
				{
					result = ".mcam";
				}
				else
				{
					result = ".emcam";
				}
				return result;
			}
		}

		/// <summary>
		/// The host starts an empty part, asking first whether to save the current one when told to
		/// prompt; Silent keeps it from showing what it did.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool New([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile, [MarshalAs(UnmanagedType.U1)] bool Silent)
		{
			bool result = Module1.FileNew(PromptUserToSaveCurrentFile, Silent);
			return result;
		}

		/// <summary>
		/// Opens the part file in place of the current part, or merges it into the current part.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool Open([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile, string FilePath, [MarshalAs(UnmanagedType.U1)] bool MergeWithCurrent, [MarshalAs(UnmanagedType.U1)] bool Silent)
		{
			// The native copy is freed right after FileOpen returns, whatever the result.
			char* ptr = ConversionUtil.ToChar(FilePath);
			bool result = Module1.FileOpen(ptr, PromptUserToSaveCurrentFile, MergeWithCurrent, Silent);
			ConversionUtil.FreeChar(ptr);
			return result;
		}

		/// <summary>
		/// Opens the part file that the user picks; returns its path, or null when the user cancels
		/// or the file is not opened.
		/// </summary>
		public static unsafe string Open([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile)
		{
			string result = null;
			// new string(ptr) reads up to the first null char, so GetPartFileName must end the
			// path with one inside these 260 chars.
			char* ptr = stackalloc char[260];
			// && short-circuits, so Open is not called when no file is picked; the same buffer is
			// read again for the result, so the returned path is the one passed to Open.
			if (Module1.GetPartFileName(ptr, 260) && Open(PromptUserToSaveCurrentFile, new string(ptr), false, false))
			{
				result = new string(ptr);
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool SaveToBitmap(string FilePath, [MarshalAs(UnmanagedType.U1)] bool Color)
		{
			char* ptr = ConversionUtil.ToChar(FilePath);
			// WhiteBackground and HighResolution are always false here; SaveGraphicScreenToBitmap
			// is the way to set either.
			bool result = Module1.SaveScreenToBitmap(ptr, Color, false, false);
			ConversionUtil.FreeChar(ptr);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool SaveGraphicScreenToBitmap(string FilePath, [MarshalAs(UnmanagedType.U1)] bool Color, [MarshalAs(UnmanagedType.U1)] bool WhiteBackground, [MarshalAs(UnmanagedType.U1)] bool HighResolution)
		{
			char* ptr = ConversionUtil.ToChar(FilePath);
			bool result = Module1.SaveScreenToBitmap(ptr, Color, WhiteBackground, HighResolution);
			ConversionUtil.FreeChar(ptr);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool SaveAs(string FilePath, [MarshalAs(UnmanagedType.U1)] bool SaveWithThumbnailImage)
		{
			char* ptr = ConversionUtil.ToChar(FilePath);
			bool result = Module1.FileSaveAs(ptr, SaveWithThumbnailImage);
			ConversionUtil.FreeChar(ptr);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Save([MarshalAs(UnmanagedType.U1)] bool SaveWithThumbnailImage)
		{
			bool result = Module1.FileSave(SaveWithThumbnailImage);
			return result;
		}

		/// <summary>
		/// The recent files list, the most recent first.
		/// </summary>
		public static unsafe List<string> GetRecentFilesList()
		{
			List<string> strings = new List<string>();
			// One buffer is reused for every entry; each new string copies the text out before the
			// next GetMRUFile call overwrites it.
			char* ptr = stackalloc char[260];
			int count = Module1.GetMRUFileCount();
			// Entries are read by index from 0 to count-1, so a count of 0 gives an empty list.
			for (int i = 0; i < count; i++)
			{
				Module1.GetMRUFile(i, ptr, 260);
				strings.Add(new string(ptr));
			}
			return strings;
		}

		/// <summary>
		/// Adds the paths to the top of the recent files list in their order: the host puts each path
		/// it is given first, so the last is given first.
		/// </summary>
		public static unsafe void RecentFilesListAdd(List<string> strings)
		{
			for (int i = strings.Count - 1; i >= 0; i--)
			{
				// Each path gets its own native copy, which is freed after AddFileToMRU returns.
				char* ptr = ConversionUtil.ToChar(strings[i]);
				Module1.AddFileToMRU(ptr);
				ConversionUtil.FreeChar(ptr);
			}
		}
	}
}
