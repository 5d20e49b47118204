#define CODE_ANALYSIS
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Windows.Forms;
using Dorriria.Database;
using Dorriria.Math;
using Dorriria.Database.Types;
using Dorriria;

namespace Dorriria.Operations
{
	public partial class DrillBasedOperation : Operation
	{
		
		#region Constructors
		internal DrillBasedOperation(int ID) : base(ID)
		{}
		
		internal DrillBasedOperation()
		{}
		#endregion
		
		#region Members
		
		protected System.Collections.ArrayList DrillPointsArray;
		public DrillSortMethod SortMethod;
		
		/// <summary>
		/// The drilling cycle for point to point drilling
		/// </summary>
		private DrillCycleType m_DrillCycle;
		
		#endregion
		
		#region Methods
		
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe
		virtual bool Commit(operation* op, [MarshalAs(UnmanagedType.U1)] bool includeGeometry)
		{
			// Captured before base.Commit runs, so it reflects whether the operation existed
			// before this commit.
			bool b_isNewOperation = ! m_Valid;

			bool committed;
			committed = base.Commit(op);

			int drill_ret = 0;
			// Drill points are written only after the base record commits, and only when geometry
			// is requested.
			if (committed && includeGeometry) {
				{
					drill_ret = UpdateDrillPoints(op, b_isNewOperation);
				}
			}

			bool returnFunctionConstant = committed && drill_ret == 0;
			return returnFunctionConstant;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe
		override bool Commit(operation* op)
		{
			// This overload always commits the drill points as well.
			bool returnValue = Commit(op, true);
			return returnValue;
		}
		
		internal unsafe
		override void LoadDefaults(operation* op)
		{
			// Guarantees a non-null list even for an operation not yet stored.
			if (DrillPointsArray == null) {
				DrillPointsArray = new System.Collections.ArrayList();
			}

			if (m_Valid) {
				// The first int of the native record is passed as the lookup key, replacing any
				// list held before.
				DrillPointsArray = RetrieveDrillPoints(((int*)op)[0]);
			}

			base.LoadDefaults(op);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ReverseDrillPoints()
		{
			bool result = false;
			ArrayList drillpoints = null;

			result = false;

			// Counts the stored points by m_OpID. This method leaves DrillPointsArray unchanged.
			drillpoints = RetrieveDrillPoints(m_OpID);

			// Reversing fewer than two points changes nothing, so the native call is skipped and
			// false is returned.
			if (drillpoints.Count > 1) {
				result = Module1.ReverseDrillPointsInOp(m_OpID);
			}

			GC.KeepAlive(this);
			return result;
		}
		
		/// <summary>
		/// Writes DrillPointsArray, in its order, as the drill points of the stored operation, in
		/// place of those it held; a new operation holds none.
		/// </summary>
		/// <returns>The number of points that could not be written: 0 when all were.</returns>
		internal unsafe
		int UpdateDrillPoints(operation* op, [MarshalAs(UnmanagedType.U1)] bool isNewOperation)
		{
			int failed = 0;
			drill_point stored;

			if (! isNewOperation) {
				Module1.delete_op_points(op->op_idn);
			}

			foreach (DrillPoint point in DrillPointsArray) {
				stored = new drill_point();
				stored.ent_idn = point.m_EntityID;
				stored.point = point.PointData;
				stored.depth = point.Depth;
				stored.jump_height = point.JumpHeight;
				Tool.CopyText(stored.name, 81, point.Name);
				if (! Module1.add_op_point(op->op_idn, &stored)) {
					failed++;
				}
			}

			return failed;
		}
		
		/// <summary>
		/// Reads the drill points of the stored operation with the ID, in its order; a point taken
		/// from an arc gets the arc back.
		/// </summary>
		/// <returns>An ArrayList of DrillPoint, empty when the operation holds none.</returns>
		internal unsafe
		ArrayList RetrieveDrillPoints(int opID)
		{
			ArrayList points = new ArrayList();
			drill_point stored;

			for (int index = 0; Module1.get_op_point(opID, index, &stored); index++) {
				DrillPoint point = new DrillPoint(stored.point, stored.depth, stored.jump_height);
				point.m_OpID = opID;
				point.m_EntityID = stored.ent_idn;
				point.Name = new string(stored.name);
				point.ArcData = Dorriria.Support.Typecaster.GeometryCaster((IntPtr)stored.ent_idn) as Dorriria.Curves.ArcGeometry;
				points.Add(point);
			}

			return points;
		}
		#endregion
		
		#region Properties
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227")]
        public System.Collections.ArrayList DrillPoints {
			get {
				ArrayList returnValue = DrillPointsArray;
				return returnValue;
			}
		}
		/// <summary>
		/// The drilling cycle for point to point drilling
		/// </summary>
		public DrillCycleType DrillCycle {
			get {
				DrillCycleType returnValue = m_DrillCycle;
				return returnValue;
			}
            set {
                m_DrillCycle = value;
            }
		}
		#endregion
	}
}
