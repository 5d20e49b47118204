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

public struct SlotMillCutParams 
	{
	double _entryExitArcSweep;
	bool _perpindicularEntry;
	double _overlap;

	public Types.LeaveStockParams LeaveStock;

	public override bool Equals(object obj) 
		{
		return obj is SlotMillCutParams && SlotMillCutParams.Equals(this, (SlotMillCutParams)obj);
		}

	public static bool Equals(SlotMillCutParams item1, SlotMillCutParams item2) 
		{
		bool equal = false;

		if ((System.Math.Abs(item1.EntryExitArcSweep - item2.EntryExitArcSweep) < SettingsManager.SystemTolerance) &&
		    (item1.PerpindicularEntry == item2.PerpindicularEntry) &&
		    (System.Math.Abs(item1.Overlap - item2.Overlap) < SettingsManager.SystemTolerance) &&
			(item1.LeaveStock == item2.LeaveStock)) 
			{
			equal = true;
			}

		return equal;
		}

	public static bool operator ==(SlotMillCutParams item1, SlotMillCutParams item2) 
		{
		return SlotMillCutParams.Equals(item1, item2);
		}

	public static bool operator !=(SlotMillCutParams item1, SlotMillCutParams item2) 
		{
		return !(SlotMillCutParams.Equals(item1, item2));
		}
		//--------------------------------------------------------------------------
		public double EntryExitArcSweep 
		{
		get 
			{
			return _entryExitArcSweep;
			}
		set 
			{
			_entryExitArcSweep = value;
			}
		}

	public bool PerpindicularEntry 
		{
		get 
			{
			return _perpindicularEntry;
			}
		set 
			{
			_perpindicularEntry = value;
			}
		}

	public double Overlap 
		{
		get 
			{
			return _overlap;
			}
		set 
			{
			_overlap = value;
			}
		}

	}

public struct SlotMillRoughFinishParams 
	{
	// Only used for Helix
	bool _rampEntryEnabled;
	bool _outputHelixesAsArcs;
	double _plungeAngle;
	double _helixTolerance;

	double _stepOver;
	
	// Number of "Extra" passes to perform
	short _finishPassesNumber;
	
	// if _finishPassesNumber is > 0, how far apart should the passes be?
	double _finishPassSpacing;
	
	bool _keepToolDown;
	
	public override bool Equals(object obj) 
		{
		return obj is SlotMillRoughFinishParams && SlotMillRoughFinishParams.Equals(this, (SlotMillRoughFinishParams)obj);
		}

	public static bool Equals(SlotMillRoughFinishParams item1, SlotMillRoughFinishParams item2) 
		{
		bool equal = false;

		if ((item1.RampEntryEnabled == item2.RampEntryEnabled) &&
		    (item1.OutputHelixesAsArcs == item2.OutputHelixesAsArcs) &&
		    (System.Math.Abs(item1.PlungeAngle - item2.PlungeAngle) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.HelixTolerance - item2.HelixTolerance) < SettingsManager.SystemTolerance) &&
		    (System.Math.Abs(item1.StepOver - item2.StepOver) < SettingsManager.SystemTolerance) &&
		    (item1.FinishPassesNumber == item2.FinishPassesNumber) &&
		    (System.Math.Abs(item1.FinishPassSpacing - item2.FinishPassSpacing) < SettingsManager.SystemTolerance) &&
		    (item1.KeepToolDown == item2.KeepToolDown)) 
			{
			equal = true;
			}

		return equal;
		}

	public static bool operator ==(SlotMillRoughFinishParams item1, SlotMillRoughFinishParams item2) 
		{
		return SlotMillRoughFinishParams.Equals(item1, item2);
		}

	public static bool operator !=(SlotMillRoughFinishParams item1, SlotMillRoughFinishParams item2) 
		{
		return !(SlotMillRoughFinishParams.Equals(item1, item2));
		}
		//--------------------------------------------------------------------------
		public bool RampEntryEnabled 
		{
		get 
			{
			return _rampEntryEnabled;
			}
		set 
			{
			_rampEntryEnabled = value;
			}
		}

	public bool OutputHelixesAsArcs 
		{
		get 
			{
			return _outputHelixesAsArcs;
			}
		set 
			{
			_outputHelixesAsArcs = value;
			}
		}

	public double PlungeAngle 
		{
		get 
			{
			return _plungeAngle;
			}
		set 
			{
			_plungeAngle = value;
			}
		}

	public double HelixTolerance 
		{
		get 
			{
			return _helixTolerance;
			}
		set 
			{
			_helixTolerance = value;
			}
		}

	public double StepOver 
		{
		get 
			{
			return _stepOver;
			}
		set 
			{
			_stepOver = value;
			}
		}

	public short FinishPassesNumber 
		{
		get 
			{
			return _finishPassesNumber;
			}
		set 
			{
			_finishPassesNumber = value;
			}
		}

	public double FinishPassSpacing 
		{
		get 
			{
			return _finishPassSpacing;
			}
		set 
			{
			_finishPassSpacing = value;
			}
		}

	public bool KeepToolDown 
		{
		get 
			{
			return _keepToolDown;
			}
		set 
			{
			_keepToolDown = value;
			}
		}

	}
#endregion


	public partial class SlotMillOperation: ChainBasedOperation 
	{
	internal const TP_OPCODE OpTypeID = TP_OPCODE.MP_Slot_mill;

	public SlotMillCutParams CutParams;
	
	public SlotMillRoughFinishParams RoughFinish;

	// common to all operation types: cutter comp
	public Types.CutterCompParams CutterComp;
	
	// common on all operation types: depth cuts
	public Types.DepthCutsParams DepthCuts;
	
	// common on all operation types: break through
	public Types.BreakThroughParams BreakThrough;
	
	// common on all operations: tolerance
	public Types.ToleranceParams ToleranceDistribution;
	
	// common on all opreations: ArcFilter
	public Types.ArcFilterParams ArcFilter;
	
	// dialog: toolpath parameters
	// group: high speed machining
	// pages: tool settings and canned text
	public Types.SmoothingParams Smoothing;

#region Load Default Param Routines
	internal override unsafe void LoadDefaults(operation *Op) 
		{
		LoadCutParams(Op);
		LoadCutterCompParams(Op);
		LoadRoughFinishParams(Op);
		LoadDepthCutSettings(Op);
		LoadBreakThroughSettings(Op);
		LoadToleranceDistributionParams(Op);
		LoadArcFilterParams(Op);
		LoadSmoothingParams(Op);
		
		base.LoadDefaults(Op);
		}

	// Each loader fills one parameter group from the host's record.
	private unsafe void LoadCutParams(operation *Op)
		{
		CutParams = Op->slot_mill_cut;
		}

	private unsafe void LoadCutterCompParams(operation *Op)
		{
		CutterComp = Op->cutter_comp;
		}

	private unsafe void LoadRoughFinishParams(operation *Op)
		{
		RoughFinish = Op->slot_mill_rough_finish;
		}

	private unsafe void LoadDepthCutSettings(operation *Op)
		{
		DepthCuts = Op->depth_cuts;
		}

	private unsafe void LoadBreakThroughSettings(operation *Op)
		{
		BreakThrough = Op->break_through;
		}

	private unsafe void LoadToleranceDistributionParams(operation *Op)
		{
		ToleranceDistribution = Op->tolerance;
		}

	private unsafe void LoadArcFilterParams(operation *Op)
		{
		ArcFilter = Op->arc_filter;
		}

	private unsafe void LoadSmoothingParams(operation *Op)
		{
		Smoothing = Op->smoothing;
		}

#endregion

	public SlotMillOperation() : base()
		{
		}

	internal SlotMillOperation(int ID) : base(ID) 
		{
		}

#region Rewrite Methods

	// Writes every parameter group into the host's record, then commits it.
	internal override unsafe bool Commit(operation *Op, bool includeGeometry)
		{
		Op->slot_mill_cut = CutParams;
		Op->slot_mill_rough_finish = RoughFinish;
		Op->cutter_comp = CutterComp;
		Op->depth_cuts = DepthCuts;
		Op->break_through = BreakThrough;
		Op->tolerance = ToleranceDistribution;
		Op->arc_filter = ArcFilter;
		Op->smoothing = Smoothing;

		return base.Commit(Op, includeGeometry);
		}

	public override bool Commit(bool includeChains)
		{
		return CommitOperation(includeChains);
		}
	
	public override bool Commit()
		{
		return CommitOperation(true);
		}
	
	public override void SetChainArray(Chain[] NewChainArray)
		{
		// Null is a valid chain array
		if(NewChainArray == null)
			{
			// Init values
			m_Chains = null;
			}

		else
			{
			ChainManager.IsChainArray2D(NewChainArray);

			// Set the array out
			base.SetChainArray(NewChainArray);
			}
			
		} //end of method	
	
#endregion

	}	// end class SlotMillOperation
	
}	// end namespace
