using Dorriria.Database;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Dorriria.IO
{
	public sealed class PlanesManager
	{
		public enum CoordinateSystem
		{
			Undefined = -1,
			Mill = 0,
			LatheX = 1,
			LatheD = 2
		}

		/// <summary>
		/// The host codes in ConvertReason run from 1 for UpdatedDontReloadPlaneUsage up to 9 for
		/// UpdatedListCtrl, with NotUpdated left at the default of 0.
		/// </summary>
		public enum PlanesUpdatedReason
		{
			NotUpdated,
			UpdatedDontReloadPlaneUsage,
			Updated,
			AddedNamedPlane,
			AddedSystemMatrix,
			DeletedNamedPlane,
			DeletedSystemMatrix,
			WorkspaceChanged,
			FileNewOrOpen,
			UpdatedListCtrl
		}

		public enum PlaneCreationType
		{
			Undefined = -1,
			CPlane = 0,
			TPlane = 1,
			GPlane = 2,
			WCSPlane = 3
		}

		/// <summary>
		/// Private, so no instances can be created. Only the static members are usable.
		/// </summary>
		private PlanesManager()
		{
		}

		/// <summary>
		/// Maps by name, not by numeric value, so reordering PlanesUpdatedReason is harmless. A new
		/// member needs its own case, or it falls back to 0.
		/// </summary>
		private static PlanesUpdated ConvertReason(PlanesUpdatedReason reasonIn)
		{
			// 0 is the result for NotUpdated and for any cast integer outside the enum, since
			// neither has a case.
			PlanesUpdated result = (PlanesUpdated)0;
			switch (reasonIn)
			{
			case PlanesUpdatedReason.UpdatedDontReloadPlaneUsage:
				result = (PlanesUpdated)1;
				break;
			case PlanesUpdatedReason.Updated:
				result = (PlanesUpdated)2;
				break;
			case PlanesUpdatedReason.AddedNamedPlane:
				result = (PlanesUpdated)3;
				break;
			case PlanesUpdatedReason.AddedSystemMatrix:
				result = (PlanesUpdated)4;
				break;
			case PlanesUpdatedReason.DeletedNamedPlane:
				result = (PlanesUpdated)5;
				break;
			case PlanesUpdatedReason.DeletedSystemMatrix:
				result = (PlanesUpdated)6;
				break;
			case PlanesUpdatedReason.WorkspaceChanged:
				result = (PlanesUpdated)7;
				break;
			case PlanesUpdatedReason.FileNewOrOpen:
				result = (PlanesUpdated)8;
				break;
			case PlanesUpdatedReason.UpdatedListCtrl:
				result = (PlanesUpdated)9;
				break;
			}
			return result;
		}
	}
}

namespace Dorriria.Operations
{
	public partial class TransformOperation : Operation
	{
		/// <summary>
		/// The values are explicit and not consecutive, so keep each number as written when adding
		/// members.
		/// </summary>
		public enum TransformationType
		{
			Mirror = 8,
			Rotate = 13,
			Translate = 16
		}

		public enum WorkOffsetsModes
		{
			PostTime,
			Maintain,
			Assign
		}

		/// <summary>
		/// U1 marshals the bool as a single byte instead of the default four-byte BOOL. The same
		/// applies to every flag below.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		private bool m_MiscellaneousVariablesEnabled;

		/// <summary>
		/// Starts as four zeros. The setter stores whatever array it is given, including null or
		/// another length.
		/// </summary>
		private int[] m_MiscellaneousInts = new int[4];

		private double[] m_MiscellaneousDoubles = new double[4];

		private TransformationType m_TransformType;

		private short m_OperationRangeStart;

		private short m_OperationRangeEnd;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_WorkOffsetsByTransformInstance;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_RemoveComments;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_SourceGeometry;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_KeepOperation;

		private WorkOffsetsModes m_WorkOffsetsMode;

		private int m_WorkOffsetsStart;

		private int m_WorkOffsetsInc;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_WorkOffsetsMatch;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_UniqueSubprogramNumber;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_DontSkipPostSourceOps;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_DontSkipOriginalInstance;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_Clump;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_SubprogramIncremental;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_SavePlanes;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_MakeOps;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_UseCoordinates;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_SubprogramLabelsOutput;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_Inc;

		[MarshalAs(UnmanagedType.U1)]
		private bool m_XformWCS;

		public bool MiscellaneousVariablesEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_MiscellaneousVariablesEnabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_MiscellaneousVariablesEnabled = value;
			}
		}

		public int[] MiscellaneousInts
		{
			get
			{
				return m_MiscellaneousInts;
			}
			set
			{
				m_MiscellaneousInts = value;
			}
		}

		public double[] MiscellaneousDoubles
		{
			get
			{
				return m_MiscellaneousDoubles;
			}
			set
			{
				m_MiscellaneousDoubles = value;
			}
		}

		/// <summary>
		/// There is no setter here, so the value only changes through code inside this class.
		/// </summary>
		public TransformationType TransformType => m_TransformType;

		public short OperationRangeStart
		{
			get
			{
				return m_OperationRangeStart;
			}
			set
			{
				m_OperationRangeStart = value;
			}
		}

		public short OperationRangeEnd
		{
			get
			{
				return m_OperationRangeEnd;
			}
			set
			{
				m_OperationRangeEnd = value;
			}
		}

		public bool WorkOffsetsByTransformInstance
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_WorkOffsetsByTransformInstance;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_WorkOffsetsByTransformInstance = value;
			}
		}

		public bool RemoveComments
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_RemoveComments;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_RemoveComments = value;
			}
		}

		public bool SourceGeometry
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_SourceGeometry;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_SourceGeometry = value;
			}
		}

		public bool KeepOperation
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_KeepOperation;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_KeepOperation = value;
			}
		}

		public WorkOffsetsModes WorkOffsetsMode
		{
			get
			{
				return m_WorkOffsetsMode;
			}
			set
			{
				m_WorkOffsetsMode = value;
			}
		}

		public int WorkOffsetsStart
		{
			get
			{
				return m_WorkOffsetsStart;
			}
			set
			{
				m_WorkOffsetsStart = value;
			}
		}

		public int WorkOffsetsInc
		{
			get
			{
				return m_WorkOffsetsInc;
			}
			set
			{
				m_WorkOffsetsInc = value;
			}
		}

		public bool WorkOffsetsMatch
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_WorkOffsetsMatch;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_WorkOffsetsMatch = value;
			}
		}

		public bool UniqueSubprogramNumber
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_UniqueSubprogramNumber;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_UniqueSubprogramNumber = value;
			}
		}

		public bool DontSkipPostSourceOps
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_DontSkipPostSourceOps;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_DontSkipPostSourceOps = value;
			}
		}

		public bool DontSkipOriginalInstance
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_DontSkipOriginalInstance;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_DontSkipOriginalInstance = value;
			}
		}

		public bool Clump
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_Clump;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_Clump = value;
			}
		}

		public bool SubprogramIncremental
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_SubprogramIncremental;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_SubprogramIncremental = value;
			}
		}

		public bool SavePlanes
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_SavePlanes;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_SavePlanes = value;
			}
		}

		public bool MakeOps
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_MakeOps;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_MakeOps = value;
			}
		}

		public bool UseCoordinates
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_UseCoordinates;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_UseCoordinates = value;
			}
		}

		public bool SubprogramLabelsOutput
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_SubprogramLabelsOutput;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_SubprogramLabelsOutput = value;
			}
		}

		public bool Inc
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_Inc;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_Inc = value;
			}
		}

		public bool XformWCS
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_XformWCS;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_XformWCS = value;
			}
		}

		public TransformOperation(int opID)
			: base(opID)
		{
			// The base constructor runs with opID first, then Initialize runs with the same id.
			Initialize(opID);
		}

		/// <summary>
		/// Leaves every field at its default. TransformType is then 0, which is not one of Mirror,
		/// Rotate or Translate.
		/// </summary>
		public TransformOperation()
		{
		}

		/// <summary>
		/// Reads the transform's values, its kind among them, from the stored operation with the
		/// id; an id that the part does not hold leaves them as they are.
		/// </summary>
		internal unsafe void Initialize(int opID)
		{
			operation Op;
			if (!Module1.get_op(opID, &Op))
			{
				return;
			}
			m_TransformType = Op.transform.type;
			m_MiscellaneousVariablesEnabled = Op.transform.misc_enabled;
			m_MiscellaneousInts = new int[4];
			Marshal.Copy((IntPtr)Op.transform.misc_ints, m_MiscellaneousInts, 0, 4);
			m_MiscellaneousDoubles = new double[4];
			Marshal.Copy((IntPtr)Op.transform.misc_doubles, m_MiscellaneousDoubles, 0, 4);
			m_OperationRangeStart = Op.transform.range_start;
			m_OperationRangeEnd = Op.transform.range_end;
			m_WorkOffsetsByTransformInstance = Op.transform.work_offsets_by_instance;
			m_RemoveComments = Op.transform.remove_comments;
			m_SourceGeometry = Op.transform.source_geometry;
			m_KeepOperation = Op.transform.keep_operation;
			m_WorkOffsetsMode = Op.transform.work_offsets_mode;
			m_WorkOffsetsStart = Op.transform.work_offsets_start;
			m_WorkOffsetsInc = Op.transform.work_offsets_inc;
			m_WorkOffsetsMatch = Op.transform.work_offsets_match;
			m_UniqueSubprogramNumber = Op.transform.unique_subprogram_number;
			m_DontSkipPostSourceOps = Op.transform.dont_skip_post_source_ops;
			m_DontSkipOriginalInstance = Op.transform.dont_skip_original_instance;
			m_Clump = Op.transform.clump;
			m_SubprogramIncremental = Op.transform.subprogram_incremental;
			m_SavePlanes = Op.transform.save_planes;
			m_MakeOps = Op.transform.make_ops;
			m_UseCoordinates = Op.transform.use_coordinates;
			m_SubprogramLabelsOutput = Op.transform.subprogram_labels_output;
			m_Inc = Op.transform.inc;
			m_XformWCS = Op.transform.xform_wcs;
		}

		/// <summary>
		/// Writes the transform's values into Op before the base class commits it. A new mirror,
		/// rotate or translate operation carries its own kind; one read by id keeps the stored one.
		/// </summary>
		internal override unsafe bool Commit(operation* Op)
		{
			if (!m_Valid)
			{
				switch (this)
				{
				case MirrorOperation _:
					m_TransformType = TransformationType.Mirror;
					break;
				case RotateOperation _:
					m_TransformType = TransformationType.Rotate;
					break;
				case TranslateOperation _:
					m_TransformType = TransformationType.Translate;
					break;
				}
			}
			Op->transform.type = m_TransformType;
			Op->transform.misc_enabled = m_MiscellaneousVariablesEnabled;
			Marshal.Copy(m_MiscellaneousInts, 0, (IntPtr)Op->transform.misc_ints, 4);
			Marshal.Copy(m_MiscellaneousDoubles, 0, (IntPtr)Op->transform.misc_doubles, 4);
			Op->transform.range_start = m_OperationRangeStart;
			Op->transform.range_end = m_OperationRangeEnd;
			Op->transform.work_offsets_by_instance = m_WorkOffsetsByTransformInstance;
			Op->transform.remove_comments = m_RemoveComments;
			Op->transform.source_geometry = m_SourceGeometry;
			Op->transform.keep_operation = m_KeepOperation;
			Op->transform.work_offsets_mode = m_WorkOffsetsMode;
			Op->transform.work_offsets_start = m_WorkOffsetsStart;
			Op->transform.work_offsets_inc = m_WorkOffsetsInc;
			Op->transform.work_offsets_match = m_WorkOffsetsMatch;
			Op->transform.unique_subprogram_number = m_UniqueSubprogramNumber;
			Op->transform.dont_skip_post_source_ops = m_DontSkipPostSourceOps;
			Op->transform.dont_skip_original_instance = m_DontSkipOriginalInstance;
			Op->transform.clump = m_Clump;
			Op->transform.subprogram_incremental = m_SubprogramIncremental;
			Op->transform.save_planes = m_SavePlanes;
			Op->transform.make_ops = m_MakeOps;
			Op->transform.use_coordinates = m_UseCoordinates;
			Op->transform.subprogram_labels_output = m_SubprogramLabelsOutput;
			Op->transform.inc = m_Inc;
			Op->transform.xform_wcs = m_XformWCS;
			return base.Commit(Op);
		}
	}

	public class ManualEntryOperation : Operation
	{
		public enum SourceType
		{
			Observation,
			File
		}

		public enum SaveMethod
		{
			Mcam,
			Post
		}

		/// <summary>
		/// NciComment and NciCommentOn take 1006 and 1007 implicitly. Inserting a member before
		/// them would shift both.
		/// </summary>
		public enum ManualEntryCode
		{
			NciCommentOff = 1005,
			NciComment,
			NciCommentOn,
			NciCommentAsCode = 1026
		}

		private string m_Text;

		private SourceType m_Source;

		private SaveMethod m_SaveMethod;

		private ManualEntryCode m_Gcode;

		public string Text
		{
			get
			{
				return m_Text;
			}
			set
			{
				m_Text = value;
			}
		}

		public SourceType Source
		{
			get
			{
				return m_Source;
			}
			set
			{
				m_Source = value;
			}
		}

		public SaveMethod Save
		{
			get
			{
				return m_SaveMethod;
			}
			set
			{
				m_SaveMethod = value;
			}
		}

		public ManualEntryCode GCode
		{
			get
			{
				return m_Gcode;
			}
			set
			{
				m_Gcode = value;
			}
		}

		/// <summary>
		/// Reads the stored operation with the id. For an id that the part does not hold, Text is
		/// empty, Source is Observation, Save is Mcam, and GCode is 0, which is not a defined code.
		/// </summary>
		public ManualEntryOperation(int ID)
			: base(ID)
		{
		}

		public ManualEntryOperation()
		{
		}

		/// <summary>
		/// Writes the source, save method, code and text into Op before the base class commits it.
		/// </summary>
		internal override unsafe bool Commit(operation* Op)
		{
			Op->manual_entry.source = m_Source;
			Op->manual_entry.save_method = m_SaveMethod;
			Op->manual_entry.code = m_Gcode;
			Tool.CopyText(Op->manual_entry.text, 256, m_Text);
			return base.Commit(Op);
		}

		internal override unsafe void LoadDefaults(operation* Op)
		{
			m_Source = Op->manual_entry.source;
			m_SaveMethod = Op->manual_entry.save_method;
			m_Gcode = Op->manual_entry.code;
			m_Text = new string(Op->manual_entry.text);
			base.LoadDefaults(Op);
		}
	}
}

namespace msclr.interop
{
	internal class context_node_base
	{
		/// <summary>
		/// Static, so every holder type deriving from this base shares the same flag.
		/// </summary>
		public static bool _Needs_Context = true;
	}

	internal unsafe class UnmanagedPointerHolder : context_node_base, IDisposable
	{
		private sbyte* _ptr;

		private void Destroy()
		{
			FreeNative();
		}

		private void FreeNative()
		{
			Module1.FreeHostMemory(_ptr);
			// Keeps this holder reachable until after the native call, so it cannot be collected
			// while _ptr is in use.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				Destroy();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressed only after the native memory is freed, so no later pass repeats the
			// release.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	internal class UnmanagedStringHolder : context_node_base, IDisposable
	{
		private nint _ip;

		/// <summary>
		/// Copies the string into a new HGlobal UTF-16 buffer and stores its address in the
		/// caller's slot. This holder owns the buffer until it is disposed, so the caller's pointer
		/// must not outlive it.
		/// </summary>
		public unsafe UnmanagedStringHolder(char** _to_object, string _from_object)
		{
			// A null string gives IntPtr.Zero, so the caller's slot receives a null pointer.
			IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
			_ip = intPtr;
			*_to_object = (char*)((IntPtr)_ip).ToPointer();
			// Keeps this holder reachable until the pointer has been written out.
			GC.KeepAlive(this);
		}

		private void Destroy()
		{
			FreeNative();
		}

		private void FreeNative()
		{
			// Guards the null-string case, where no buffer was allocated.
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				Destroy();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Owns every helper added to _clean_up_list and disposes them in list order. Entries that are
	/// not IDisposable are skipped, not removed.
	/// </summary>
	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		private void Destroy()
		{
			foreach (object clean_up in _clean_up_list)
			{
				if (clean_up is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Only explicit disposal walks the list. The entries are managed objects that a
			// finalizer pass could already have collected.
			if (A_0)
			{
				Destroy();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
