using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Dorriria.IO;

namespace Dorriria.Operations.Types
{
  /// <summary>
  /// Lead-in/out parameters structure.
  /// </summary>
  public struct LeadInOutParams
  {
    /// <summary>
    /// The U1 attributes marshal these booleans as a single byte when they are used across an
    /// unmanaged boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // Passing an object of another type, or null, returns false.
      return obj is LeadInOutParams && Equals(this, (LeadInOutParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(LeadInOutParams item1, LeadInOutParams item2)
    {
      bool equals = false;
      // OverLap matches when the difference is below SystemTolerance. The flags must match
      // exactly, and the nested Entry, Exit, ContourStart and ContourEnd are compared with their
      // own == operators. Tolerance-based equality is not transitive: with a tolerance of 0.001,
      // 1.0000 equals 1.0006 and 1.0006 equals 1.0012, but 1.0000 does not equal 1.0012.
      if ((item1.Enabled == item2.Enabled) && (System.Math.Abs(item1.OverLap - item2.OverLap) < SettingsManager.SystemTolerance) &&
          (item1.Entry == item2.Entry) &&
          (item1.Exit == item2.Exit) &&
          (item1.EnterAtMidPt == item2.EnterAtMidPt) &&
          (item1.GougeCheck == item2.GougeCheck) &&
          (item1.ContourStart == item2.ContourStart) &&
          (item1.ContourEnd == item2.ContourEnd))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(LeadInOutParams item1, LeadInOutParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(LeadInOutParams item1, LeadInOutParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Overlap distance value.
    /// </summary>
    public double OverLap
    {
      get
      {
        return m_OverLap;
      }
      set
      {
        m_OverLap = value;
      }
    }
    private double m_OverLap;

    /// <summary>
    /// Option to enable or disable lead-in/out.
    /// </summary>
    public bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Enabled = value;
      }
    }
    private bool m_Enabled;

    /// <summary>
    /// Option to use midpoint for entry/ retract.
    /// </summary>
    public bool EnterAtMidPt
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_EnterAtMidPt;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_EnterAtMidPt = value;
      }
    }
    private bool m_EnterAtMidPt;

    /// <summary>
    /// Option to enable/disable the gouge check.
    /// </summary>
    public bool GougeCheck
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_GougeCheck;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_GougeCheck = value;
      }
    }
    private bool m_GougeCheck;

    /// <summary>
    /// Lead-in/out parameters for the entry move.
    /// </summary>
    public LeadInOutEntryExitParams Entry;

    /// <summary>
    /// Lead-in/out parameters for the exit move.
    /// </summary>
    public LeadInOutEntryExitParams Exit;

    /// <summary>
    /// Lead-in/out parameters for the start of the tool path.
    /// </summary>
    public ExtendShortenContourParams ContourStart;

    /// <summary>
    /// Lead-in/out parameters for the end of the tool path.
    /// </summary>
    public ExtendShortenContourParams ContourEnd;
  }

  /// <summary>
  /// Parameters to tell leave stock on the walls and floors.
  /// </summary>
  public struct LeaveStockParams
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // A null argument or one of another type returns false.
      return obj is LeaveStockParams && Equals(this, (LeaveStockParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(LeaveStockParams item1, LeaveStockParams item2)
    {
      bool equals = false;
      // Both stock amounts must differ by less than SystemTolerance. A difference exactly equal to
      // the tolerance counts as unequal.
      if ((System.Math.Abs(item1.OnWalls - item2.OnWalls) < SettingsManager.SystemTolerance) &&
          (System.Math.Abs(item1.OnFloors - item2.OnFloors) < SettingsManager.SystemTolerance))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(LeaveStockParams item1, LeaveStockParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(LeaveStockParams item1, LeaveStockParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Stock left uncut on the side walls of the final part.
    /// </summary>
    public double OnWalls
    {
      get
      {
        return m_OnWalls;
      }
      set
      {
        m_OnWalls = value;
      }
    }
    private double m_OnWalls;

    /// <summary>
    /// Stock left uncut on the floors of the final part.
    /// </summary>
    public double OnFloors
    {
      get
      {
        return m_OnFloors;
      }
      set
      {
        m_OnFloors = value;
      }
    }
    private double m_OnFloors;
  }

  /// <summary>
  /// Parameters to tell to break through the surface after contouring.
  /// </summary>
  public struct BreakThroughParams
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // A null argument or one of another type returns false.
      return obj is BreakThroughParams && Equals(this, (BreakThroughParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(BreakThroughParams item1, BreakThroughParams item2)
    {
      bool equals = false;
      // BreakThroughAmount is compared even when Enabled is false. Two disabled settings with
      // different amounts are therefore unequal.
      if ((item1.Enabled == item2.Enabled) &&
          (System.Math.Abs(item1.BreakThroughAmount - item2.BreakThroughAmount) < SettingsManager.SystemTolerance))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(BreakThroughParams item1, BreakThroughParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(BreakThroughParams item1, BreakThroughParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Option to enable or disable breakthrough.
    /// </summary>
    public bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Enabled = value;
      }
    }
    private bool m_Enabled;

    /// <summary>
    /// Amount the tool should move beyond the bottom the part.
    /// </summary>
    public double BreakThroughAmount
    {
      get
      {
        return m_BreakThroughAmount;
      }
      set
      {
        m_BreakThroughAmount = value;
      }
    }
    private double m_BreakThroughAmount;
  }

  /// <summary>
  /// Tool parameters for the HomePosition.
  /// </summary>
  public struct HomePositionParams
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // A null argument or one of another type returns false.
      return obj is HomePositionParams && Equals(this, (HomePositionParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(HomePositionParams item1, HomePositionParams item2)
    {
      bool equals = false;
      // Point is a boxed System.ValueType, so it is compared by value through Object.Equals. Two
      // separately boxed equal points compare equal, and two nulls compare equal.
      if ((item1.Enabled == item2.Enabled) && Object.Equals(item1.Point, item2.Point))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(HomePositionParams item1, HomePositionParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(HomePositionParams item1, HomePositionParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Option to enable or disable home position.
    /// </summary>
    public bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Enabled = value;
      }
    }
    private bool m_Enabled;

    /// <summary>
    /// Home position point.
    /// </summary>
    public System.ValueType Point
    {
      get
      {
        return m_Point;
      }
      set
      {
        // Assigning a value type boxes it. Later equality checks compare the boxed value, so an
        // equal but newly boxed point still matches.
        m_Point = value;
      }
    }
    private System.ValueType m_Point;
  }

  /// <summary>
  /// Structure that holds the reference point and approach (retract) lead moves.
  /// </summary>
  public struct ReferencePoint
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // A null argument or one of another type returns false.
      return obj is ReferencePoint && Equals(this, (ReferencePoint)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(ReferencePoint item1, ReferencePoint item2)
    {
      bool equals = false;
      // The flags are compared exactly. Point is a boxed System.ValueType, so it is compared by
      // value through Object.Equals.
      if ((item1.Enabled == item2.Enabled) &&
          (item1.Incremental == item2.Incremental) &&
          (item1.PointOnX == item2.PointOnX) &&
          (item1.PointOnY == item2.PointOnY) &&
          (item1.PointOnZ == item2.PointOnZ) &&
          Object.Equals(item1.Point, item2.Point))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ReferencePoint item1, ReferencePoint item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ReferencePoint item1, ReferencePoint item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Option to enable or disable the point.
    /// </summary>
    public bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Enabled = value;
      }
    }
    private bool m_Enabled;

    /// <summary>
    /// Option to use the point parameters as incremental values.
    /// </summary>
    public bool Incremental
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Incremental;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Incremental = value;
      }
    }
    private bool m_Incremental;

    /// <summary>
    /// Enable/disable the X value for this point or lead move.
    /// </summary>
    public bool PointOnX
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_PointOnX;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_PointOnX = value;
      }
    }
    private bool m_PointOnX;

    /// <summary>
    /// Enable/disable the Y value for this point or lead move.
    /// </summary>
    public bool PointOnY
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_PointOnY;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_PointOnY = value;
      }
    }
    private bool m_PointOnY;

    /// <summary>
    /// Enable/disable the Z value for this point or lead move.
    /// </summary>
    public bool PointOnZ
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_PointOnZ;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_PointOnZ = value;
      }
    }
    private bool m_PointOnZ;

    /// <summary>
    /// Point or lead move.
    /// </summary>
    public System.ValueType Point
    {
      get
      {
        return m_Point;
      }
      set
      {
        // Assigning a value type boxes it, and equality uses the value in the box.
        m_Point = value;
      }
    }
    private System.ValueType m_Point;
  }


  /// <summary>
  /// Reference points and lead-in/out structure containing 
  /// the approach and retract information.
  /// </summary>
  public struct ReferencePointsParams
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // A null argument or one of another type returns false.
      return obj is ReferencePointsParams && Equals(this, (ReferencePointsParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(ReferencePointsParams item1, ReferencePointsParams item2)
    {
      bool equals = false;
      // Delegates to the ReferencePoint == for each side, so the boxed-Point value comparison
      // applies to both Approach and Retract.
      if ((item1.Approach == item2.Approach) && (item1.Retract == item2.Retract))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ReferencePointsParams item1, ReferencePointsParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ReferencePointsParams item1, ReferencePointsParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Approach parameters.
    /// </summary>
    public ReferencePoint Approach;

    /// <summary>
    /// Retract parameters.
    /// </summary>
    public ReferencePoint Retract;
  }

  /// <summary>
  /// Tolerance parameters for arc fitting.
  /// </summary>
  public struct ToleranceParams
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // A null argument or one of another type returns false.
      return obj is ToleranceParams && Equals(this, (ToleranceParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(ToleranceParams item1, ToleranceParams item2)
    {
      bool equals = false;
      // Each of the three tolerances is checked separately against SystemTolerance, not their sum
      // in TotalTolerance.
      if ((System.Math.Abs(item1.CutTolerance - item2.CutTolerance) < SettingsManager.SystemTolerance) &&
          (System.Math.Abs(item1.LineArcTolerance - item2.LineArcTolerance) < SettingsManager.SystemTolerance) &&
          (System.Math.Abs(item1.SmoothingTolerance - item2.SmoothingTolerance) < SettingsManager.SystemTolerance))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ToleranceParams item1, ToleranceParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ToleranceParams item1, ToleranceParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Cut tolerance.
    /// </summary>
    public double CutTolerance
    {
      get
      {
        return m_CutTolerance;
      }
      set
      {
        m_CutTolerance = value;
      }
    }
    private double m_CutTolerance;

    /// <summary>
    /// Line/arc tolerance.
    /// </summary>
    public double LineArcTolerance
    {
      get
      {
        return m_LineArcTolerance;
      }
      set
      {
        m_LineArcTolerance = value;
      }
    }
    private double m_LineArcTolerance;

    /// <summary>
    /// Tolerance for comparing chord length.
    /// </summary>
    public double SmoothingTolerance
    {
      get
      {
        return m_SmoothingTolerance;
      }
      set
      {
        m_SmoothingTolerance = value;
      }
    }
    private double m_SmoothingTolerance;

    /// <summary>
    /// Cut tolerance + LineArc tolerance + SmoothingTolerance
    /// </summary>
    public double TotalTolerance
    {
      get
      {
        // Derived on every read and never stored. Example: 0.01 + 0.005 + 0.002 gives 0.017.
        return CutTolerance + LineArcTolerance + SmoothingTolerance;
      }
    }
  }

  /// <summary>
  /// Arc filter parameters.
  /// </summary>
  public struct ArcFilterParams
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // A null argument or one of another type returns false.
      return obj is ArcFilterParams && Equals(this, (ArcFilterParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(ArcFilterParams item1, ArcFilterParams item2)
    {
      bool equals = false;
      // The radii and ReducedTolerance are compared within SystemTolerance, and the flags and the
      // enum are compared exactly. CreateArcsYZ is listed twice, which does not change the result.
      if (item1.Enabled == item2.Enabled &&
          (System.Math.Abs(item1.MinRadius - item2.MinRadius) < SettingsManager.SystemTolerance) &&
          (System.Math.Abs(item1.MaxRadius - item2.MaxRadius) < SettingsManager.SystemTolerance) &&
          item1.CreateArcsXY == item2.CreateArcsXY &&
          item1.CreateArcsXZ == item2.CreateArcsXZ &&
          item1.CreateArcsYZ == item2.CreateArcsYZ &&
          item1.OneWay == item2.OneWay &&
          item1.ReduceToleranceType == item2.ReduceToleranceType &&
          item1.CreateArcsYZ == item2.CreateArcsYZ &&
          (System.Math.Abs(item1.ReducedTolerance - item2.ReducedTolerance) < SettingsManager.SystemTolerance))
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ArcFilterParams item1, ArcFilterParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ArcFilterParams item1, ArcFilterParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Option to enable arc filtering.
    /// </summary>
    public bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Enabled = value;
      }
    }
    private bool m_Enabled;

    /// <summary>
    /// Minimum radius.
    /// </summary>
    public double MinRadius
    {
      get
      {
        return m_MinRadius;
      }
      set
      {
        m_MinRadius = value;
      }
    }
    private double m_MinRadius;

    /// <summary>
    /// Maximum radius.
    /// </summary>
    public double MaxRadius
    {
      get
      {
        return m_MaxRadius;
      }
      set
      {
        m_MaxRadius = value;
      }
    }
    private double m_MaxRadius;

    /// <summary>
    /// Option to create arcs in the XY-plane.
    /// </summary>
    public bool CreateArcsXY
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_CreateArcsXY;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_CreateArcsXY = value;
      }
    }
    private bool m_CreateArcsXY;

    /// <summary>
    /// Option to create arcs in the XZ-plane.
    /// </summary>
    public bool CreateArcsXZ
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_CreateArcsXZ;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_CreateArcsXZ = value;
      }
    }
    private bool m_CreateArcsXZ;

    /// <summary>
    /// Option to create arcs in the YZ-plane.
    /// </summary>
    public bool CreateArcsYZ
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_CreateArcsYZ;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_CreateArcsYZ = value;
      }
    }
    private bool m_CreateArcsYZ;

    /// <summary>
    /// Option to filter lines and arcs to the control in one direction (G02/G03).
    /// </summary>
    public bool OneWay
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_OneWay;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_OneWay = value;
      }
    }
    private bool m_OneWay;

    /// <summary>
    /// Tolerance method type. 
    /// (No tolerance, Number method, Percentage method)
    /// </summary>
    public LineArcFilterToleranceMethodType ReduceToleranceType
    {
      get
      {
        return m_ReduceToleranceType;
      }
      set
      {
        m_ReduceToleranceType = value;
      }
    }
    private LineArcFilterToleranceMethodType m_ReduceToleranceType;

    /// <summary>
    /// Second tolerance value based on the ReduceToleranceType.
    /// </summary>
    public double ReducedTolerance
    {
      get
      {
        return m_ReducedTolerance;
      }
      set
      {
        m_ReducedTolerance = value;
      }
    }
    private double m_ReducedTolerance;
  }

  /// <summary>
  /// Smoothing parameters common to 2D and 3D.
  /// </summary>
  public struct SmoothingParams
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // A null argument or one of another type returns false.
      return obj is SmoothingParams && Equals(this, (SmoothingParams)obj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(SmoothingParams item1, SmoothingParams item2)
    {
      bool equals = false;
      // SegmentLength is compared even when UseFixedSegmentLength is false, so two settings that
      // differ only in an unused length are unequal.
      if (item1.Enabled == item2.Enabled &&
          item1.UseFixedSegmentLength == item2.UseFixedSegmentLength &&
          (System.Math.Abs(item1.SegmentLength - item2.SegmentLength) < SettingsManager.SystemTolerance) &&
          item1.MinimizeNumberOfPoints == item2.MinimizeNumberOfPoints &&
          item1.ShiftPointsRandomly == item2.ShiftPointsRandomly &&
          item1.ArcsAsLineSegments == item2.ArcsAsLineSegments)
      {
        equals = true;
      }
      return equals;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SmoothingParams item1, SmoothingParams item2)
    {
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SmoothingParams item1, SmoothingParams item2)
    {
      return (!Equals(item1, item2));
    }

    /// <summary>
    /// Option to enable smoothing.
    /// </summary>
    public bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Enabled = value;
      }
    }
    private bool m_Enabled;

    /// <summary>
    /// Option to enable fixed segment length.
    /// </summary>
    public bool UseFixedSegmentLength
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseFixedSegmentLength;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseFixedSegmentLength = value;
      }
    }
    private bool m_UseFixedSegmentLength;

    /// <summary>
    /// Length of the segment if UseFixedSegmentLength is true.
    /// </summary>
    public double SegmentLength
    {
      get
      {
        return m_SegmentLength;
      }
      set
      {
        m_SegmentLength = value;
      }
    }
    private double m_SegmentLength;

    /// <summary>
    /// Option to use original arcs as lines.
    /// </summary>
    public bool ArcsAsLineSegments
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_ArcsAsLineSegments;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_ArcsAsLineSegments = value;
      }
    }
    private bool m_ArcsAsLineSegments;

    /// <summary>
    /// Option to minimize the number of points.
    /// </summary>
    public bool MinimizeNumberOfPoints
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_MinimizeNumberOfPoints;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_MinimizeNumberOfPoints = value;
      }
    }
    private bool m_MinimizeNumberOfPoints;

    /// <summary>
    /// Option to shift the new smoothing points away from original points.
    /// </summary>
    public bool ShiftPointsRandomly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_ShiftPointsRandomly;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_ShiftPointsRandomly = value;
      }
    }
    private bool m_ShiftPointsRandomly;
  }

  /// <summary>
  /// Ten miscellaneous integer values.
  /// </summary>
  public class MiscIntegers
  {
    /// <summary>
    /// Constructor for Misc Variable class, creates the ten variables.
    /// </summary>
    public MiscIntegers()
    {
      // All ten slots start at zero. Equals and the indexer assume exactly ten slots.
      m_MiscIntegers = new int[10];
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // An argument of another type becomes null through the cast. A null argument is passed on
      // to the static Equals, which returns false.
      return Equals(this, obj as MiscIntegers);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(MiscIntegers item1, MiscIntegers item2)
    {
      // The loop reads through the indexer, so indexes 0 to 9 never trip its range check. A null
      // argument compares as unequal unless both are null.
      if (ReferenceEquals(item1, item2)) return true;
      if (ReferenceEquals(item1, null) || ReferenceEquals(item2, null)) return false;
      for (int i = 0; i < 10; i++)
      {
        // Integers are compared exactly, so one differing slot of the ten makes the two objects
        // unequal.
        if (item1[i] != item2[i]) return false;
      }
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MiscIntegers item1, MiscIntegers item2)
    {
      // MiscIntegers is a class, yet == compares contents rather than references. Two separate
      // instances holding the same ten values are equal, and comparing against null returns
      // false.
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MiscIntegers item1, MiscIntegers item2)
    {
      return (!Equals(item1, item2));
    }

    private int[] m_MiscIntegers;

    /// <summary>
    /// Get or set the value of the specified item
    /// </summary>
    /// <param name="index">The numerical id of the property</param>
    /// <returns>Depends on id wanted</returns>
    public int this[int index]
    {
      get
      {
        // Valid indexes are 0 to 9, matching the ten slots made in the constructor. Any other
        // index throws ArgumentOutOfRangeException with a localized message, never an
        // IndexOutOfRangeException from the array.
        if (index < 0 || index > 9)
        {
          throw new ArgumentOutOfRangeException(NETHook.ResourceStrings.ApplicationStrings.GetString("MiscIntegersOutOfRange"));
        }
        return m_MiscIntegers[index];
      }
      set
      {
        // The setter applies the same 0 to 9 check, so no slot outside the ten can ever be
        // written.
        if (index < 0 || index > 9)
        {
          throw new ArgumentOutOfRangeException(NETHook.ResourceStrings.ApplicationStrings.GetString("MiscIntegersOutOfRange"));
        }
        m_MiscIntegers[index] = value;
      }
    }
  }

  /// <summary>
  /// Ten miscellaneous real values.
  /// </summary>
  public class MiscReals
  {
    /// <summary>
    /// Constructor for Misc Variable class, creates the ten variables.
    /// </summary>
    public MiscReals()
    {
      // All ten slots start at 0.0. Equals assumes exactly ten slots.
      m_MiscReals = new double[10];
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // An argument of another type becomes null through the cast. A null argument reaches the
      // static Equals and returns false.
      return Equals(this, obj as MiscReals);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(MiscReals item1, MiscReals item2)
    {
      if (ReferenceEquals(item1, item2)) return true;
      if (ReferenceEquals(item1, null) || ReferenceEquals(item2, null)) return false;

      for (int i = 0; i < 10; i++)
      {
        // Ends at the first slot whose difference reaches SystemTolerance. Example with a
        // tolerance of 0.001: values 2.0 and 2.0005 count as equal, 2.0 and 2.001 do not. The
        // comparison is per slot, so small differences in different slots never add up.
        if (System.Math.Abs(item1[i] - item2[i]) >= SettingsManager.SystemTolerance)
          return false;
      }

      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MiscReals item1, MiscReals item2)
    {
      // As with MiscIntegers, == compares the ten values within tolerance rather than references,
      // and a null operand compares unequal unless both are null.
      return Equals(item1, item2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MiscReals item1, MiscReals item2)
    {
      return (!Equals(item1, item2));
    }

    private double[] m_MiscReals;

    /// <summary>
    /// Get or set the value of the specified item
    /// </summary>
    /// <param name="index">The numerical id of the property</param>
    /// <returns>Depends on id wanted</returns>
    public double this[int index]
    {
      get
      {
        // Valid indexes are 0 to 9. Any other index throws with the localized MiscRealsOutOfRange
        // message.
        if (index < 0 || index > 9)
        {
          throw new ArgumentOutOfRangeException(NETHook.ResourceStrings.ApplicationStrings.GetString("MiscRealsOutOfRange"));
        }
        return m_MiscReals[index];
      }
      set
      {
        // The setter uses the same bounds as the getter.
        if (index < 0 || index > 9)
        {
          throw new ArgumentOutOfRangeException(NETHook.ResourceStrings.ApplicationStrings.GetString("MiscRealsOutOfRange"));
        }
        m_MiscReals[index] = value;
      }
    }
  }
}
