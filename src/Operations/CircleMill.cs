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

public struct CircleMillFinishParams
	{
	bool _enabled;
	int _numberPasses;
	double _passSpacing;
	bool _feedrateOverride;
	double _feedrate;
	bool _spindleSpeedOverride;
	int _spindleSpeed;

	public override bool Equals(object obj)
		{
		return obj is CircleMillFinishParams && CircleMillFinishParams.Equals(this, (CircleMillFinishParams)obj);
		}
	
	public static bool Equals(CircleMillFinishParams item1, CircleMillFinishParams item2)
		{
		bool equal = false;
	
		if ((item1.Enabled == item2.Enabled) &&
		    (item1.NumberPasses == item2.NumberPasses) &&
		    (System.Math.Abs(item1.PassSpacing - item2.PassSpacing) < SettingsManager.SystemTolerance) &&
		    (item1.FeedrateOverride == item2.FeedrateOverride) &&
		    (System.Math.Abs(item1.Feedrate - item2.Feedrate) < SettingsManager.SystemTolerance) &&
		    (item1.SpindleSpeedOverride == item2.SpindleSpeedOverride) &&
		    (item1.SpindleSpeed == item2.SpindleSpeed))
			{
			equal = true;
			}
	
		return equal;
		}
	
	public static bool operator ==(CircleMillFinishParams item1, CircleMillFinishParams item2)
		{
		return CircleMillFinishParams.Equals(item1, item2);
		}
	
	public static bool operator !=(CircleMillFinishParams item1, CircleMillFinishParams item2)
		{
		return !(CircleMillFinishParams.Equals(item1, item2));
		}
	//--------------------------------------------------------------------------

	public bool Enabled
		{
		get
			{
			return _enabled;
			}
		set
			{
			_enabled = value;
			}
		}
	
	public int NumberPasses
		{
		get
			{
			return _numberPasses;
			}
		set
			{
			_numberPasses = value;
			}
		}
	
	public double PassSpacing
		{
		get
			{
			return _passSpacing;
			}
		set
			{
			_passSpacing = value;
			}
		}
	
	public bool FeedrateOverride
		{
		get
			{
			return _feedrateOverride;
			}
		set
			{
			_feedrateOverride = value;
			}
		}
	
	public double Feedrate
		{
		get
			{
			return _feedrate;
			}
		set
			{
			_feedrate = value;
			}
		}
	
	public bool SpindleSpeedOverride
		{
		get
			{
			return _spindleSpeedOverride;
			}
		set
			{
			_spindleSpeedOverride = value;
			}
		}
	
	public int SpindleSpeed
		{
		get
			{
			return _spindleSpeed;
			}
		set
			{
			_spindleSpeed = value;
			}
		}
	
	}	// end of struct CircleMillFinishParams
	
	
public struct FinishingParams
	{
	bool _enabled;
	
	public SemiFinishParams SemiFinish;
	
	// Same as the CircleMillFinishParams
	public CircleMillFinishParams Finish;
	
	bool _finishPassAtAllDepths;
	
	bool _keepToolDown;
	
	public TransitionsParams Transitions;
	
	public override bool Equals(object obj)
		{
		return obj is FinishingParams && FinishingParams.Equals(this, (FinishingParams)obj);
		}
	
	public static bool Equals(FinishingParams item1, FinishingParams item2)
		{
		bool equal = false;
	
		if ((item1.Enabled == item2.Enabled) && 
		    (item1.SemiFinish == item2.SemiFinish) && 
		    (item1.Finish == item2.Finish) && 
		    (item1.FinishPassAtAllDepths == item2.FinishPassAtAllDepths) && 
		    (item1.KeepToolDown == item2.KeepToolDown) && 
		    (item1.Transitions == item2.Transitions))
			{
			equal = true;
			}
	
		return equal;
		}
	
	public static bool operator ==(FinishingParams item1, FinishingParams item2)
		{
		return FinishingParams.Equals(item1, item2);
		}
	
	public static bool operator !=(FinishingParams item1, FinishingParams item2)
		{
		return !(FinishingParams.Equals(item1, item2));
		}
	//--------------------------------------------------------------------------

	public bool Enabled
		{
		get
			{
			return _enabled;
			}
		set
			{
			_enabled = value;
			}
		}
	
	public bool FinishPassAtAllDepths
		{
		get
			{
			return _finishPassAtAllDepths;
			}
		set
			{
			_finishPassAtAllDepths = value;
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

public partial class CircleMillOperation : DrillBasedOperation
	{
	internal const TP_OPCODE OpTypeID = TP_OPCODE.MP_Circle_mill;
	public CircleMillCutParams CutParams;

	public Types.CutterCompParams CutterComp;

	public Types.DepthCutsParams DepthCuts;

	public Types.BreakThroughParams BreakThrough;

	public CircleMillRoughingParams Roughing;

	public FinishingParams Finishing;
	
	public SemiFinishParams SemiFinish;

	public CircleMillFinishParams Finish;

	public Types.HelicalEntryParams HelicalEntry;
	
#region Load Default Param Routines
	internal override unsafe void LoadDefaults(operation *Op)
		{
		LoadCutParams(Op);
		LoadCutterCompParams(Op);
		LoadRoughingParams(Op);
		LoadFinishingParams(Op);
		LoadDepthCutSettings(Op);
		LoadBreakThroughSettings(Op);
		
		base.LoadDefaults(Op);
		}

	/// <summary>
	/// Writes every public parameter set into the raw operation data, then lets the base class
	/// commit it, with the points when includeGeometry is set.
	/// </summary>
	internal override unsafe bool Commit(operation *Op, bool includeGeometry)
		{
		Op->circle_mill_cut = CutParams;
		Op->cutter_comp = CutterComp;
		Op->circle_mill_roughing = Roughing;
		Op->helical_entry = HelicalEntry;
		Op->finishing = Finishing;
		Op->semi_finish = SemiFinish;
		Op->circle_mill_finish = Finish;
		Op->depth_cuts = DepthCuts;
		Op->break_through = BreakThrough;

		return base.Commit(Op, includeGeometry);
		}

	private unsafe void LoadCutParams(operation *Op)
		{
		CutParams = Op->circle_mill_cut;
		}

	private unsafe void LoadCutterCompParams(operation *Op)
		{
		CutterComp = Op->cutter_comp;
		}

	/// <summary>
	/// Loads the roughing parameters and the helical entry.
	/// </summary>
	private unsafe void LoadRoughingParams(operation *Op)
		{
		Roughing = Op->circle_mill_roughing;
		HelicalEntry = Op->helical_entry;
		}

	/// <summary>
	/// Loads the finishing parameters, and the semi finish and finish passes.
	/// </summary>
	private unsafe void LoadFinishingParams(operation *Op)
		{
		Finishing = Op->finishing;
		SemiFinish = Op->semi_finish;
		Finish = Op->circle_mill_finish;
		}

	private unsafe void LoadDepthCutSettings(operation *Op)
		{
		DepthCuts = Op->depth_cuts;
		}

	private unsafe void LoadBreakThroughSettings(operation *Op)
		{
		BreakThrough = Op->break_through;
		}

#endregion

	public CircleMillOperation() : base()
		{
		}

	internal CircleMillOperation(int ID) : base(ID)
		{
		}

	}	// end class CircleMillOperation

}	// end namespace
