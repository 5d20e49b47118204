/*
 * A static wrapper over the host's native operations manager that moves, selects, posts and times
 * toolpath operations and gets or sets job-wide strings such as the tool library and the post
 * file. Public methods turn managed Operation objects into integer IDs, look them up through
 * native pointer calls where checks are needed, and pass the IDs on to native routines. Each
 * family of overloads collapses into one worker that fills in false or null defaults. A null ID
 * pointer with count -1 stands for the whole list. String arguments are copied into native buffers
 * that are freed only after the native call returns.
 */
using System.Runtime.InteropServices;
using Dorriria.Database;
using Dorriria.GeometryUtility;
using Dorriria.Math;
using Dorriria.Support;

namespace Dorriria.Operations
{
	public sealed partial class OperationsManager
	{
		/// <summary>
		/// An option bag naming the operation to import from a file, either by ID or by name,
		/// together with flags the caller sets before starting the import.
		/// </summary>
		public class ImportOptions
		{
			private string m_FilePath;

			private string m_OperationName;

			private int m_OperationID;

			private bool m_SetOpViewsToCurrentSystemViews;

			private bool m_ImportOperationGeometry;

			private bool m_ImportOperationGroups;

			private bool m_DisableDuplicateToolCheck;

			private bool m_CalcFeedsAndSpeed;

			private bool m_CaseSensitiveNameMatch;

			public string FilePath
			{
				get
				{
					return m_FilePath;
				}
				set
				{
					m_FilePath = value;
				}
			}

			public string OperationName
			{
				get
				{
					return m_OperationName;
				}
				set
				{
					m_OperationName = value;
				}
			}

			public int OperationID
			{
				get
				{
					return m_OperationID;
				}
				set
				{
					m_OperationID = value;
				}
			}

			public bool SetOpViewsToCurrentSystemViews
			{
				get
				{
					return m_SetOpViewsToCurrentSystemViews;
				}
				set
				{
					m_SetOpViewsToCurrentSystemViews = value;
				}
			}

			public bool ImportOperationGeometry
			{
				get
				{
					return m_ImportOperationGeometry;
				}
				set
				{
					m_ImportOperationGeometry = value;
				}
			}

			public bool ImportOperationGroups
			{
				get
				{
					return m_ImportOperationGroups;
				}
				set
				{
					m_ImportOperationGroups = value;
				}
			}

			public bool DisableDuplicateToolCheck
			{
				get
				{
					return m_DisableDuplicateToolCheck;
				}
				set
				{
					m_DisableDuplicateToolCheck = value;
				}
			}

			public bool CalcFeedsAndSpeed
			{
				get
				{
					return m_CalcFeedsAndSpeed;
				}
				set
				{
					m_CalcFeedsAndSpeed = value;
				}
			}

			public bool CaseSensitiveNameMatch
			{
				get
				{
					return m_CaseSensitiveNameMatch;
				}
				set
				{
					m_CaseSensitiveNameMatch = value;
				}
			}

			/// <summary>
			/// Chains to the parameterless constructor so all defaults are set first, and then only
			/// the path and the ID are overwritten. For example, ("a.file", 12) leaves
			/// OperationName empty and sets OperationID to 12.
			/// </summary>
			public ImportOptions(string FilePath, int OperationID)
				: this()
			{
				this.FilePath = FilePath;
				this.OperationID = OperationID;
			}

			/// <summary>
			/// Same pattern as the ID form, but the name is set and OperationID stays 0.
			/// </summary>
			public ImportOptions(string FilePath, string OperationName)
				: this()
			{
				this.FilePath = FilePath;
				this.OperationName = OperationName;
			}

			/// <summary>
			/// Every flag starts false except CaseSensitiveNameMatch, which starts true.
			/// ImportOperationGroups is not assigned here, so it keeps the bool default of false.
			/// </summary>
			public ImportOptions()
			{
				FilePath = string.Empty;
				OperationName = string.Empty;
				OperationID = 0;
				SetOpViewsToCurrentSystemViews = false;
				ImportOperationGeometry = false;
				DisableDuplicateToolCheck = false;
				CalcFeedsAndSpeed = false;
				CaseSensitiveNameMatch = true;
			}
		}

		/// <summary>
		/// Numbering starts at 1 and runs on by one, so Parameters is 2 and CompSurfaces is 12.
		/// </summary>
		public enum CopyWhatData
		{
			All = 1,
			Parameters,
			Tool,
			Geometry,
			Operation,
			DriveSurfaces,
			CheckSurfaces,
			ContainmentBoundaries,
			Points,
			CadFiles,
			FlowLines,
			CompSurfaces
		}

		/// <summary>
		/// The numbers differ from MoveLocation's, so a value cast from one of these enums to the
		/// other means something else.
		/// </summary>
		public enum CopyLocation
		{
			Before = 3,
			After = 1
		}

		/// <summary>
		/// These values go straight to OMmoveOperation, so the numbers themselves are what the
		/// native side receives.
		/// </summary>
		public enum MoveLocation
		{
			Before = 4,
			After = 2
		}

		/// <summary>
		/// Every member is static, and the private constructor stops instances from being made.
		/// </summary>
		private OperationsManager()
		{
		}

		public static void InitOperationsManagerTree()
		{
			unsafe
			{
				NativeMethods.InitOpManTreeCtrl(NativeMethods.GetOpMgrTreeCtrl(true), 0u, 0u, 0u);
			}
		}

		/// <summary>
		/// Moves an operation into a toolpath group. It returns false for a null argument, for an
		/// operation or group the native lists do not hold, or when the two lie under different
		/// machine groups.
		/// </summary>
		public static bool MoveOperation(Database.Operation sourceOp, Support.Group toolpathGroup)
		{
			if (sourceOp == null || toolpathGroup == null)
			{
				return false;
			}
			unsafe
			{
				int operationID = sourceOp.GetOperationID();
				operation* ptr = NativeMethods.FindOperationById((TpOpList*)NativeMethods.GetOperationList(NativeMethods.GetToolpathManager()), operationID);
				if (ptr == null)
				{
					return false;
				}
				int iD = toolpathGroup.ID;
				tp_op_group* ptr2 = NativeMethods.FindOperationGroup(iD);
				if (ptr2 == null)
				{
					return false;
				}
				// The operation's machine group and the destination group's machine group must
				// share an ID; a move across machine groups is refused here rather than passed to
				// the native move.
				op_group* ptr3 = NativeMethods.OMgetOpMachineGroup(operationID, true);
				op_group* ptr4 = NativeMethods.OMgetGrpMachineGroup(iD);
				if (ptr3 == null || ptr4 == null || ptr3->ID != ptr4->ID)
				{
					return false;
				}
				// Target ID 0 with After takes the no-target case of the inner move.
				return MoveOperation(operationID, 0, MoveLocation.After, iD);
			}
		}

		/// <summary>
		/// Places the source before or after the target. The destination group is the target's own
		/// group, and the same existence and machine-group checks apply as in the group overload.
		/// </summary>
		public static bool MoveOperation(Database.Operation sourceOp, Database.Operation targetOp, MoveLocation location)
		{
			if (sourceOp == null || targetOp == null)
			{
				return false;
			}
			unsafe
			{
				int operationID = sourceOp.GetOperationID();
				int operationID2 = targetOp.GetOperationID();
				operation* ptr = NativeMethods.FindOperationById((TpOpList*)NativeMethods.GetOperationList(NativeMethods.GetToolpathManager()), operationID);
				operation* ptr2 = NativeMethods.FindOperationById((TpOpList*)NativeMethods.GetOperationList(NativeMethods.GetToolpathManager()), operationID2);
				if (ptr == null || ptr2 == null)
				{
					return false;
				}
				// The target's GroupNumber is resolved to a native group record, and the ID that
				// is passed on comes from that record.
				tp_op_group* ptr3 = NativeMethods.FindOperationGroup(targetOp.GroupNumber);
				if (ptr3 == null)
				{
					return false;
				}
				int iD = ptr3->ID;
				op_group* ptr4 = NativeMethods.OMgetOpMachineGroup(operationID, true);
				op_group* ptr5 = NativeMethods.OMgetGrpMachineGroup(iD);
				if (ptr4 == null || ptr5 == null || ptr5->ID != ptr4->ID)
				{
					return false;
				}
				// Once the checks pass, the result of the inner move is passed on.
				return MoveOperation(operationID, operationID2, location, iD);
			}
		}

		/// <summary>
		/// Puts the source operation in the group, before or after the target operation; with 0 as
		/// the target, first or last in the group. False when the host has no such operation or group.
		/// </summary>
		private static bool MoveOperation(int sourceOpID, int targetOpID, MoveLocation location, int groupID)
		{
			return NativeMethods.OMmoveOperation(sourceOpID, targetOpID, location, groupID);
		}

		/// <summary>
		/// The IDs of the operations, in the order given; -1 for one that is not valid.
		/// </summary>
		private static int[] GetOperationIDs(Database.Operation[] Ops)
		{
			// The result has one slot per input element, in the same order. A null array or a null
			// element throws NullReferenceException here, before any native call runs.
			int[] ids = new int[Ops.Length];
			for (int i = 0; i < Ops.Length; i++)
			{
				ids[i] = Ops[i].GetOperationID();
			}
			return ids;
		}

		/// <summary>
		/// Passes a null list with count -1 and nesting marks off, so the selected state applies to
		/// every operation at once.
		/// </summary>
		private static void SetAllOperationsSelectedState([MarshalAs(UnmanagedType.U1)] bool SelectedState)
		{
			unsafe
			{
				// A negative count stands for every operation in the list.
				NativeMethods.OMselectOperations(null, -1, SelectedState, false);
			}
		}

		private static void SetOperationsSelectedState(Database.Operation[] Ops, [MarshalAs(UnmanagedType.U1)] bool MarkNestingChildOps, [MarshalAs(UnmanagedType.U1)] bool SelectedState)
		{
			unsafe
			{
				int[] ids = GetOperationIDs(Ops);
				// fixed pins the ID array so the pointer stays valid for the whole native call.
				// For an empty array, fixed yields a null pointer, which is sent with count 0.
				fixed (int* ptr = ids)
				{
					NativeMethods.OMselectOperations(ptr, ids.Length, SelectedState, MarkNestingChildOps);
				}
			}
		}

		public static void RefreshOperationsManager([MarshalAs(UnmanagedType.U1)] bool force)
		{
			NativeMethods.OMrefreshOpManTree(force);
		}

		/// <summary>
		/// Defaults to a refresh that is not forced.
		/// </summary>
		public static void RefreshOperationsManager()
		{
			RefreshOperationsManager(false);
		}

		public static void RunSetupSheet()
		{
			NativeMethods.LaunchSetupSheet();
		}

		public static void UnSelectAllOperations()
		{
			SetAllOperationsSelectedState(false);
		}

		/// <summary>
		/// Same worker as selecting, but with the state false; the overload without the nesting
		/// flag passes false for it.
		/// </summary>
		public static void UnSelectOperations(Database.Operation[] OpsToUnSelect, [MarshalAs(UnmanagedType.U1)] bool MarkNestingChildOpsUnSelected)
		{
			SetOperationsSelectedState(OpsToUnSelect, MarkNestingChildOpsUnSelected, false);
		}

		public static void UnSelectOperations(Database.Operation[] OpsToUnSelect)
		{
			UnSelectOperations(OpsToUnSelect, false);
		}

		public static void SelectAllOperations()
		{
			SetAllOperationsSelectedState(true);
		}

		public static void SelectOperations(Database.Operation[] OpsToSelect, [MarshalAs(UnmanagedType.U1)] bool MarkNestingChildOpsSelected)
		{
			SetOperationsSelectedState(OpsToSelect, MarkNestingChildOpsSelected, true);
		}

		public static void SelectOperations(Database.Operation[] OpsToSelect)
		{
			SelectOperations(OpsToSelect, false);
		}

		/// <summary>
		/// Posts every operation in the list that is on for posting, in list order. With no
		/// destination path, the NC file goes beside the part's file.
		/// </summary>
		public static void PostAllOperations(string NCDestinationPath, [MarshalAs(UnmanagedType.U1)] bool EditNCAfterwords, [MarshalAs(UnmanagedType.U1)] bool AlsoCreateNCIFile, [MarshalAs(UnmanagedType.U1)] bool AppendToNCFile)
		{
			unsafe
			{
				// The path buffer is created before the post and released right after
				// OMpostOperations returns.
				char* ptr = ConversionUtil.ToChar(NCDestinationPath);
				NativeMethods.OMpostOperations(null, -1, ptr, EditNCAfterwords, AlsoCreateNCIFile, AppendToNCFile);
				ConversionUtil.FreeChar(ptr);
			}
		}

		public static void PostAllOperations(string NCDestinationPath, [MarshalAs(UnmanagedType.U1)] bool EditNCAfterwords, [MarshalAs(UnmanagedType.U1)] bool AlsoCreateNCIFile)
		{
			PostAllOperations(NCDestinationPath, EditNCAfterwords, AlsoCreateNCIFile, false);
		}

		public static void PostAllOperations(string NCDestinationPath, [MarshalAs(UnmanagedType.U1)] bool EditNCAfterwords)
		{
			PostAllOperations(NCDestinationPath, EditNCAfterwords, false, false);
		}

		public static void PostAllOperations(string NCDestinationPath)
		{
			PostAllOperations(NCDestinationPath, false, false, false);
		}

		public static void PostAllOperations()
		{
			// A null path takes the no-destination case, so the NC file goes beside the part's
			// file, and every flag is false.
			PostAllOperations(null, false, false, false);
		}

		/// <summary>
		/// Posts the operations that are on for posting, in list order whatever their order here.
		/// </summary>
		public static void PostOperations(Database.Operation[] OpsToPost, string NCDestinationPath, [MarshalAs(UnmanagedType.U1)] bool EditNCAfterwords, [MarshalAs(UnmanagedType.U1)] bool AlsoCreateNCIFile, [MarshalAs(UnmanagedType.U1)] bool AppendToNCFile)
		{
			unsafe
			{
				// The IDs are gathered before the path buffer is made, so a null array or element
				// throws before any native memory is allocated.
				int[] ids = GetOperationIDs(OpsToPost);
				char* ptr = ConversionUtil.ToChar(NCDestinationPath);
				fixed (int* ptr2 = ids)
				{
					NativeMethods.OMpostOperations(ptr2, ids.Length, ptr, EditNCAfterwords, AlsoCreateNCIFile, AppendToNCFile);
				}
				ConversionUtil.FreeChar(ptr);
			}
		}

		public static void PostOperations(Database.Operation[] OpsToPost, string NCDestinationPath, [MarshalAs(UnmanagedType.U1)] bool EditNCAfterwords, [MarshalAs(UnmanagedType.U1)] bool AlsoCreateNCIFile)
		{
			PostOperations(OpsToPost, NCDestinationPath, EditNCAfterwords, AlsoCreateNCIFile, false);
		}

		public static void PostOperations(Database.Operation[] OpsToPost, string NCDestinationPath, [MarshalAs(UnmanagedType.U1)] bool EditNCAfterwords)
		{
			PostOperations(OpsToPost, NCDestinationPath, EditNCAfterwords, false, false);
		}

		public static void PostOperations(Database.Operation[] OpsToPost, string NCDestinationPath)
		{
			PostOperations(OpsToPost, NCDestinationPath, false, false, false);
		}

		public static void PostOperations(Database.Operation[] OpsToPost)
		{
			PostOperations(OpsToPost, null, false, false, false);
		}

		public static void ClearBufferedOps()
		{
			NativeMethods.OMdeleteBufferedOperations(2);
		}

		/// <summary>
		/// Looks the ID up in the toolpath manager's operation list. If no operation has that ID,
		/// the result is 0.0, the same value a zero cycle time would give.
		/// </summary>
		public static double CalcCycleTime(int id)
		{
			unsafe
			{
				operation* ptr = NativeMethods.FindOperationById((TpOpList*)NativeMethods.GetOperationList(NativeMethods.GetToolpathManager()), id);
				if (ptr != null)
				{
					return NativeMethods.CalcCycleTime(ptr, false);
				}
				return 0.0;
			}
		}

		public static string JobSetupMaterial
		{
			get
			{
				unsafe
				{
					// Copies the native character string into a new managed string, so the result
					// does not depend on the native buffer afterwards.
					return new string(NativeMethods.OMgetGrpMaterialName(0));
				}
			}
		}

		public static bool OpManagerRefreshEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The getter reads the state by calling OMenableRefresh(true) and then writing
				// back what that call returned. If refresh was off and the call returns false, the
				// second call turns it off again and the getter yields false.
				bool enabled = NativeMethods.OMenableRefresh(true);
				NativeMethods.OMenableRefresh(enabled);
				return enabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				NativeMethods.OMenableRefresh(value);
			}
		}

		/// <summary>
		/// Write-only. It uses the ToLPCTSTR and FreeString pair instead of ToChar and FreeChar,
		/// and each allocation must be released by its own pair's free call.
		/// </summary>
		public static string ActiveMachine
		{
			set
			{
				unsafe
				{
					char* ptr = ConversionUtil.ToLPCTSTR(value);
					NativeMethods.SetActiveMachine(ptr);
					ConversionUtil.FreeString(ptr);
				}
			}
		}

		public static string ToolLibraryName
		{
			get
			{
				unsafe
				{
					// Copies the native tool library string into a new managed string on each
					// read.
					return new string(NativeMethods.ToolLibraryStr(0L, 0L, 0L, 0L));
				}
			}
			set
			{
				unsafe
				{
					// ToChar is paired with FreeChar. The buffer is released only after
					// SetToolLibrary returns.
					char* ptr = ConversionUtil.ToChar(value);
					NativeMethods.SetToolLibrary(ptr, 0L);
					ConversionUtil.FreeChar(ptr);
				}
			}
		}

		public static string PostName
		{
			get
			{
				unsafe
				{
					// A demo licence always gets the fixed name, without any native file lookup.
					if (NativeMethods.GetUserType() == LicenseUserType.DEMO)
					{
						return "DEMOPOST.PST";
					}
					// Any bit shared with the mask 0x178 returns the native post file name, and
					// otherwise the result is null. For example, bits 0x8 give 0x8 & 0x178 = 0x8,
					// which returns the name, while bits 0x1 give 0 and return null.
					if ((NativeMethods.GetProdEnableBits() & 0x178) != 0L)
					{
						return new string(NativeMethods.PostProcFileStr(0L, 0L, 0L, 0L));
					}
					return null;
				}
			}
			set
			{
				unsafe
				{
					char* ptr = ConversionUtil.ToChar(value);
					NativeMethods.SetPostProcFile(ptr);
					ConversionUtil.FreeChar(ptr);
				}
			}
		}
	}
}
