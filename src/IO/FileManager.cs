using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ModelessDialogTabHandler;
using Dorriria.App.Types;
using Dorriria.Support;
using Dorriria.Math;

namespace Dorriria.IO
{
	public sealed partial class FileManager
	{
		/// <summary>
		/// The constructor is private so the class cannot be instantiated; every member is static.
		/// </summary>
		private FileManager()
		{
		}

		/// <summary>
		/// The shorter New, Open, SaveAs and Save overloads pass false for every flag they omit.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool New([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile)
		{
			bool result = New(PromptUserToSaveCurrentFile, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool New()
		{
			bool result = New(false, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Open([MarshalAs(UnmanagedType.U1)] bool PromptUserToSaveCurrentFile, string FilePath, [MarshalAs(UnmanagedType.U1)] bool MergeWithCurrent)
		{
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
			bool result = Open(false, FilePath, false, false);
			return result;
		}

		public static string Open()
		{
			string result = Open(false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveToBitmap(string FilePath)
		{
			bool result = SaveToBitmap(FilePath, true);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveGraphicScreenToBitmap(string FilePath, [MarshalAs(UnmanagedType.U1)] bool Color)
		{
			bool result = SaveGraphicScreenToBitmap(FilePath, Color, false, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveAs(string FilePath)
		{
			bool result = SaveAs(FilePath, false);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SaveSome(string FilePath, [MarshalAs(UnmanagedType.U1)] bool SaveWithThumbnailImage)
		{
			// The mask flag is forced on only for this save, and the caller's previous setting is
			// put back afterward.
			bool result = false;
			bool save_with_mask = Module1.saving_with_mask();
			Module1.set_save_with_mask(true);
			result = SaveAs(FilePath, SaveWithThumbnailImage);
			Module1.set_save_with_mask(save_with_mask);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Save()
		{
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
			// Paths are compared case-insensitively under the current culture, and only the first
			// match is removed.
			int i = 0;
			List<string> strings = null;
			int num;
			bool result = false;
			num = -1;
			strings = GetRecentFilesList();
			for (i = 0; i < strings.Count; i++)
			{
				if (string.Compare(filePath, strings[i], StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					num = i;
					break;
				}
			}
			// When the path is not in the list, the list is left untouched and false is returned.
			if (num >= 0)
			{
				strings.RemoveAt(num);
				// The stored list is cleared and then rebuilt from the remaining entries.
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
				// Student, customer loaner and BasicMTS license types get ".emcam"; every other
				// type gets ".mcam".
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
	}
}
