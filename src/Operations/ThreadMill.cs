using System;
using Dorriria.BasicGeometry;
using Dorriria.App.Types;
using Dorriria.Math;
using Dorriria.Database;
using Dorriria.Support;
using Dorriria.IO;

#if CODE_ANALYSIS
using System.Diagnostics.CodeAnalysis;
#endif


namespace Dorriria.Operations
{
#region Parameter List Definitions

public struct ThreadMillCutParams
	{
	int _numberOfActiveTeeth;
	double _threadPitch;
	double _threadDiameter;
	double _overCutAllowance;
	double _threadStartAngle;
	double _taperAngle;
	bool _linearizeHelixes;
	double _tolerance;
	ThreadDirectionTopOrBottom _topOrBottom;
	ThreadDirectionLeftOrRight _leftOrRightHand;
	ThreadType _threadType;

	public override bool Equals(object obj)
		{
		return obj is ThreadMillCutParams && ThreadMillCutParams.Equals(this, (ThreadMillCutParams)obj);
		}
	
	public static bool Equals(ThreadMillCutParams item1, ThreadMillCutParams item2)
		{
		bool equal = false;
	
		if ((System.Math.Abs(item1.ThreadStartAngle - item2.ThreadStartAngle) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.ThreadDiameter - item2.ThreadDiameter) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.TaperAngle - item2.TaperAngle) < SettingsManager.SystemTolerance) &&
		    (item1.LinearizeHelixes == item2.LinearizeHelixes) &&
		    (item1.LeftOrRightHand == item2.LeftOrRightHand) &&
		    (item1.TopOrBottom == item2.TopOrBottom) &&
		    (System.Math.Abs(item1.NumberOfActiveTeeth - item2.NumberOfActiveTeeth) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.OverCutAllowance - item2.OverCutAllowance) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.ThreadPitch - item2.ThreadPitch) < SettingsManager.SystemTolerance) &&
		    (item1.ThreadType == item2.ThreadType) &&
		    (System.Math.Abs(item1.Tolerance - item2.Tolerance) < SettingsManager.SystemTolerance))
			{
			equal = true;
			}
	
		return equal;
		}
	
	public static bool operator ==(ThreadMillCutParams item1, ThreadMillCutParams item2)
		{
		return ThreadMillCutParams.Equals(item1, item2);
		}
	
	public static bool operator !=(ThreadMillCutParams item1, ThreadMillCutParams item2)
		{
		return !(ThreadMillCutParams.Equals(item1, item2));
		}
	//--------------------------------------------------------------------------

	public int NumberOfActiveTeeth
		{
		get
			{
			return _numberOfActiveTeeth;
			}
		set
			{
			_numberOfActiveTeeth = value;
			}
		}
	
	public double ThreadPitch
		{
		get
			{
			return _threadPitch;
			}
		set
			{
			_threadPitch = value;
			}
		}
	
	public double ThreadDiameter
		{
		get
			{
			return _threadDiameter;
			}
		set
			{
			_threadDiameter = value;
			}
		}
	
	public double OverCutAllowance
		{
		get
			{
			return _overCutAllowance;
			}
		set
			{
			_overCutAllowance = value;
			}
		}
	
	public double ThreadStartAngle
		{
		get
			{
			return _threadStartAngle;
			}
		set
			{
			_threadStartAngle = value;
			}
		}
	
	public double TaperAngle
		{
		get
			{
			return _taperAngle;
			}
		set
			{
			_taperAngle = value;
			}
		}
	
	public bool LinearizeHelixes
		{
		get
			{
			return _linearizeHelixes;
			}
		set
			{
			_linearizeHelixes = value;
			}
		}
	
	public double Tolerance
		{
		get
			{
			return _tolerance;
			}
		set
			{
			_tolerance = value;
			}
		}
	
	public ThreadDirectionTopOrBottom TopOrBottom
		{
		get
			{
			return _topOrBottom;
			}
		set
			{
			_topOrBottom = value;
			}
		}
	
	public ThreadDirectionLeftOrRight LeftOrRightHand
		{
		get
			{
			return _leftOrRightHand;
			}
		set
			{
			_leftOrRightHand = value;
			}
		}
	
	public ThreadType ThreadType
		{
		get
			{
			return _threadType;
			}
		set
			{
			_threadType = value;
			}
		}
	
	}

// dialog: toolpath parameters
// group: lead in/lead out
// page: move
public struct ThreadMillLeadInLeadOut
	{
	double _entryExitArcClearance;
	double _entryLineLength;
	double _exitLineLength;
	bool _startAtCenter;
	bool _perpendicularEntry;
	bool _helicalEntryExitAtTopOfThread;
	bool _helicalEntryExitAtBottomOfThread;

	public override bool Equals(object obj)
		{
		return obj is ThreadMillLeadInLeadOut && ThreadMillLeadInLeadOut.Equals(this, (ThreadMillLeadInLeadOut)obj);
		}

	public static bool Equals(ThreadMillLeadInLeadOut item1, ThreadMillLeadInLeadOut item2)
		{
		bool equal = false;

		if ((System.Math.Abs(item1.EntryExitArcClearance - item2.EntryExitArcClearance) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.EntryLineLength - item2.EntryLineLength) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.ExitLineLength - item2.ExitLineLength) < SettingsManager.SystemTolerance) &&
		    (item1.StartAtCenter == item2.StartAtCenter) &&
		    (item1.PerpendicularEntry == item2.PerpendicularEntry) &&
		    (item1.HelicalEntryExitAtTopOfThread == item2.HelicalEntryExitAtTopOfThread) &&
		    (item1.HelicalEntryExitAtBottomOfThread == item2.HelicalEntryExitAtBottomOfThread))
			{
			equal = true;
			}

		return equal;
		}

	public static bool operator ==(ThreadMillLeadInLeadOut item1, ThreadMillLeadInLeadOut item2)
		{
		return ThreadMillLeadInLeadOut.Equals(item1, item2);
		}

	public static bool operator !=(ThreadMillLeadInLeadOut item1, ThreadMillLeadInLeadOut item2)
		{
		return !(ThreadMillLeadInLeadOut.Equals(item1, item2));
		}
	//--------------------------------------------------------------------------

	public double EntryExitArcClearance
		{
		get
			{
			return _entryExitArcClearance;
			}
		set
			{
			_entryExitArcClearance = value;
			}
		}
	
	public double EntryLineLength
		{
		get
			{
			return _entryLineLength;
			}
		set
			{
			_entryLineLength = value;
			}
		}
	
	public double ExitLineLength
		{
		get
			{
			return _exitLineLength;
			}
		set
			{
			_exitLineLength = value;
			}
		}
	
	public bool StartAtCenter
		{
		get
			{
			return _startAtCenter;
			}
		set
			{
			_startAtCenter = value;
			}
		}
	
	public bool PerpendicularEntry
		{
		get
			{
			return _perpendicularEntry;
			}
		set
			{
			_perpendicularEntry = value;
			}
		}
	
	public bool HelicalEntryExitAtTopOfThread
		{
		get
			{
			return _helicalEntryExitAtTopOfThread;
			}
		set
			{
			_helicalEntryExitAtTopOfThread = value;
			}
		}
	
	public bool HelicalEntryExitAtBottomOfThread
		{
		get
			{
			return _helicalEntryExitAtBottomOfThread;
			}
		set
			{
			_helicalEntryExitAtBottomOfThread = value;
			}
		}
	
	}
#endregion

	public partial class ThreadMillOperation : DrillBasedOperation 
	{
	internal const TP_OPCODE OpTypeID = TP_OPCODE.MP_Thread_mill;
	public ThreadMillCutParams CutParams;

	public ThreadMillLeadInLeadOut LeadInLeadOutParams;
	
	public Types.MultiPassesParams MultiPasses;

	public Types.CutterCompParams CutterComp;

#region Load Default Param Routines
	internal override unsafe void LoadDefaults(operation *Op)
		{
		LoadCutParams(Op);
		LoadLeadInLeadOutParams(Op);
		LoadMultiPassesParams(Op);
		LoadCutterCompParams(Op);
		
		base.LoadDefaults(Op);
		}

	/// <summary>
	/// Writes every public parameter set into the raw operation data, then lets the base class
	/// commit it, with the points when includeGeometry is set.
	/// </summary>
	internal override unsafe bool Commit(operation *Op, bool includeGeometry)
		{
		Op->thread_mill_cut = CutParams;
		Op->thread_mill_lead_in_out = LeadInLeadOutParams;
		Op->multi_passes = MultiPasses;
		Op->cutter_comp = CutterComp;

		return base.Commit(Op, includeGeometry);
		}

	private unsafe void LoadCutParams(operation *Op)
		{
		CutParams = Op->thread_mill_cut;
		}

	private unsafe void LoadLeadInLeadOutParams(operation *Op)
		{
		LeadInLeadOutParams = Op->thread_mill_lead_in_out;
		}

	private unsafe void LoadMultiPassesParams(operation *Op)
		{
		MultiPasses = Op->multi_passes;
		}

	private unsafe void LoadCutterCompParams(operation *Op)
		{
		CutterComp = Op->cutter_comp;
		}

#endregion

	public ThreadMillOperation() : base()
		{
		}

	internal ThreadMillOperation(int ID) : base(ID)
		{
		} // end of constructor
	
#region Rewrites


	public override bool Commit(bool includePoints)
		{
		return CommitOperation(includePoints);
		}
	
	public override bool Commit()
		{
		return CommitOperation(true);
		}
	
#endregion

	}	// end class ThreadMillOperation

}	// end namespace
