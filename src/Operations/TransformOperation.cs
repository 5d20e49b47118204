/*
 * Holds the settings of a transform operation as managed fields and moves them to and from the
 * native operation record. Initialize copies each field out of the record that Module1.get_op
 * fills for an id. Commit writes the same fields back into a caller's record and then hands it to
 * base.Commit. The properties are plain get/set over the fields, so edits stay in this object
 * until Commit runs. Both methods walk the same field list, so a field added to one must be added
 * to the other, and both copy exactly four elements of each miscellaneous array.
 */
using Dorriria.Database;
using System;
using System.Runtime.InteropServices;

namespace Dorriria.Operations
{
	public partial class TransformOperation : Operation
	{
		/// <summary>
		/// Commit stores these numbers unchanged in transform.type, and Initialize reads them back
		/// as they are. Changing a value therefore changes what is written to the record. A type
		/// that no Commit case matches keeps the enum default of 0, which names no member here.
		/// </summary>
		public enum TransformationType
		{
			Mirror = 8,
			Rotate = 13,
			Translate = 16
		}

		/// <summary>
		/// There are no explicit values, so the members are 0, 1 and 2 in declaration order.
		/// Reordering them changes what is stored in work_offsets_mode.
		/// </summary>
		public enum WorkOffsetsModes
		{
			PostTime,
			Maintain,
			Assign
		}

		/// <summary>
		/// The U1 marshalling attribute on this and the other bool fields and accessors marks each
		/// bool as a one-byte value for interop.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		private bool m_MiscellaneousVariablesEnabled;

		/// <summary>
		/// The array starts at length four to match the four elements that Initialize and Commit
		/// copy. The setter accepts any array, but Commit needs at least four elements, and a null
		/// or shorter array makes its Marshal.Copy throw. Elements past the fourth are never
		/// written.
		/// </summary>
		private int[] m_MiscellaneousInts = new int[4];

		/// <summary>
		/// Follows the same four-element rule as MiscellaneousInts.
		/// </summary>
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

		/// <summary>
		/// The getter returns the live array, so changes to its elements reach Commit without going
		/// through the setter. Initialize replaces the array, so a reference taken before that call
		/// no longer tracks the stored values.
		/// </summary>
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
		/// This property is read-only. The value comes only from Initialize, or from Commit when a
		/// new Mirror, Rotate or Translate subclass is saved.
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

		/// <summary>
		/// The base constructor runs with the id first, and then Initialize loads the transform
		/// fields. If get_op fails, every field keeps its default.
		/// </summary>
		public TransformOperation(int opID)
			: base(opID)
		{
			Initialize(opID);
		}

		/// <summary>
		/// All fields keep their defaults here, and Commit later picks the transform type from the
		/// subclass.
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
			// get_op fills the stack record Op. On false the method returns before touching any
			// field, so earlier values survive.
			if (!Module1.get_op(opID, &Op))
			{
				return;
			}
			m_TransformType = Op.transform.type;
			m_MiscellaneousVariablesEnabled = Op.transform.misc_enabled;
			// A new array is allocated before the copy, so the copy fills it rather than an array
			// a caller may still hold.
			m_MiscellaneousInts = new int[4];
			// Four ints are copied from the record's inline buffer, whose address converts to
			// IntPtr. Reading fewer would leave stale elements, and reading more would run past
			// the buffer.
			Marshal.Copy((IntPtr)Op.transform.misc_ints, m_MiscellaneousInts, 0, 4);
			m_MiscellaneousDoubles = new double[4];
			// Four doubles are copied from the record's inline buffer in the same way as the ints
			// above.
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
			// The type is derived only when m_Valid is false. Otherwise the value that Initialize
			// read is written back unchanged.
			if (!m_Valid)
			{
				// The switch picks the case from the runtime subclass. For example, a new
				// RotateOperation sets 13. A subclass outside these three keeps whatever
				// m_TransformType already holds.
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
			// The transform part of the record is filled completely before base.Commit is called,
			// so the base class sees the finished record.
			Op->transform.type = m_TransformType;
			Op->transform.misc_enabled = m_MiscellaneousVariablesEnabled;
			// Four elements go from each managed array into the record's inline buffers. This is
			// the mirror of the copies in Initialize.
			Marshal.Copy(m_MiscellaneousInts, 0, (IntPtr)Op->transform.misc_ints, 4);
			Marshal.Copy(m_MiscellaneousDoubles, 0, (IntPtr)Op->transform.misc_doubles, 4);
			Op->transform.range_start = m_OperationRangeStart;
			Op->transform.range_end = m_OperationRangeEnd;
			Op->transform.work_offsets_by_instance = m_WorkOffsetsByTransformInstance;
			Op->transform.remove_comments = m_RemoveComments;
			Op->transform.source_geometry = m_SourceGeometry;
			Op->transform.keep_operation = m_KeepOperation;
			// The enum is written as its underlying number, so this relies on the member order of
			// WorkOffsetsModes.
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
			// The base class receives the filled record, and its result becomes the result of this
			// method. No check is made here before the call.
			return base.Commit(Op);
		}
	}
}
