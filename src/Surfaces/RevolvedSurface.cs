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

    internal sealed override unsafe bool Commit(ent* Ent)
    {
      Ent->kind = ent_kind.REVOLVED_SURFACE;
      m_Vector.ConvertDorriria(&Ent->direction);
      m_Origin.ConvertDorriria(&Ent->origin);
      Ent->start_angle = m_StartAngle;
      Ent->end_angle = m_EndAngle;
      Ent->geometry1 = MadeFromID(m_Axis);
      Ent->geometry2 = MadeFromID(m_BaseCurve);
      return base.Commit(Ent);
    }

    internal sealed override unsafe void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
      m_Vector = new Point3D(&Ent->direction);
      m_Origin = new Point3D(&Ent->origin);
      m_StartAngle = Ent->start_angle;
      m_EndAngle = Ent->end_angle;
      m_Axis = MadeFrom(Ent->geometry1);
      m_BaseCurve = MadeFrom(Ent->geometry2);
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
