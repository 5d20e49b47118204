using Dorriria.Database;
using Dorriria.Math;

namespace Dorriria.Surfaces
{
  /// <summary>
  /// The default class for accessing and modifying the geometry of revolved surfaces.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the surface entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class RevolvedSurface : SurfaceGeometry
  {
    /// <summary>
    /// The axis appears twice, as a vector and origin pair and as a line geometry; nothing here
    /// keeps the two in step.
    /// </summary>
    private Point3D m_Vector;
    private Point3D m_Origin;
    private double  m_StartAngle;
    private double  m_EndAngle;
    private Geometry m_Axis;
    private Geometry m_BaseCurve;

    /// <summary>
    /// The only constructor takes an ID, so instances come only from existing database entities.
    /// </summary>
    internal RevolvedSurface(int ID)
    : base(ID)
    {
    }

    /// <summary>
    ///  The Revolution Axis line.
    /// </summary>
    public Point3D AxisVector
    {
      get
      {
        return m_Vector;
      }
      set
      {
        m_Vector = value;
      }
    }

    /// <summary>
    ///  The Revolution Axis origin (base point).
    /// </summary>
    public Point3D AxisOrigin
    {
      get
      {
        return m_Origin;
      }
      set
      {
        m_Origin = value;
      }
    }

    /// <summary>
    ///  The Revolution start angle.
    /// </summary>
    public double StartAngle
    {
      get
      {
        return m_StartAngle;
      }
      // Angles are stored as given, with no check that the start lies below the end or within one
      // turn.
      set
      {
        m_StartAngle = value;
      }
    }

    /// <summary>
    ///  The Revolution end angle.
    /// </summary>
    public double EndAngle
    {
      get
      {
        return m_EndAngle;
      }
      set
      {
        m_EndAngle = value;
      }
    }

    /// <summary>
    ///  The Revolution axis line.
    /// </summary>
    public Geometry RevolutionAxisLine
    {
      get
      {
        return m_Axis;
      }
      set
      {
        m_Axis = value;
      }
    }

    /// <summary>
    ///  The Revolution base curve.
    /// </summary>
    public Geometry BaseCurve
    {
      get
      {
        return m_BaseCurve;
      }
      set
      {
        m_BaseCurve = value;
      }
    }
  }
}
