using Dorriria.Database;
using Dorriria.Math;

namespace Dorriria.Solids
{
  /// <summary>
  /// A class for accessing and modifying the geometry of a torus solid.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the solid entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class TorusSolid : SolidGeometry
  {
    /// <summary>
    /// The fields start at zero until LoadDefaults sets them.
    /// </summary>
    private double m_MajorRadius;
    private double m_MinorRadius;
    private double m_StartAngle;
    private double m_EndAngle;

    public TorusSolid()
    : base()
    {
    }

    internal TorusSolid(int ID)
    : base(ID)
    {
    }

    /// <summary>
    /// Informs the torus solid to load the default values.
    /// </summary>
    protected sealed override void LoadDefaults()
    {
      // The frame is the world origin and axes.
      BasePoint = new Point3D();
      XAxisVector = new Point3D(1.0, 0.0, 0.0);
      YAxisVector = new Point3D(0.0, 1.0, 0.0);
      ZAxisVector = new Point3D(0.0, 0.0, 1.0);
      // The defaults give an outer radius of 0.5 + 0.25 = 0.75 and an inner radius of 0.5 - 0.25 =
      // 0.25, so the ring has a hole.
      MajorRadius = 0.5;
      MinorRadius = 0.25;
      // Angles appear to be in degrees; 0 to 360 gives a full ring.
      StartAngle = 0;
      EndAngle = 360;
      // The base runs last, after this type's values are set.
      base.LoadDefaults();
    }

    internal sealed override unsafe bool Commit(ent* Ent)
    {
      Ent->kind = ent_kind.TORUS;
      Ent->radius = MajorRadius;
      Ent->minor_radius = MinorRadius;
      Ent->start_angle = StartAngle;
      Ent->end_angle = EndAngle;
      return base.Commit(Ent);
    }

    internal sealed override unsafe void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
      MajorRadius = Ent->radius;
      MinorRadius = Ent->minor_radius;
      StartAngle = Ent->start_angle;
      EndAngle = Ent->end_angle;
    }

    /// <value>
    /// Major Radius of the torus
    /// </value>
    public double MajorRadius
    {
      get
      {
        return m_MajorRadius;
      }
      set
      {
        m_MajorRadius = value;
      }
    }

    /// <value>
    /// Minor Radius of the torus
    /// </value>
    public double MinorRadius
    {
      get
      {
        return m_MinorRadius;
      }
      set
      {
        m_MinorRadius = value;
      }
    }

    /// <value>
    /// Orientation Angle of the torus
    /// </value>
    public double StartAngle
    {
      get
      {
        return m_StartAngle;
      }
      set
      {
        m_StartAngle = value;
      }
    }

    /// <value>
    /// End Angle of the torus
    /// </value>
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
  }
}
