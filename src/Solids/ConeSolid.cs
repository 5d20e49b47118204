using Dorriria.Database;
using Dorriria.Math;

namespace Dorriria.Solids
{
  /// <summary>
  /// A class for accessing and modifying the geometry of a cone solid.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the solid entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class ConeSolid : SolidGeometry
  {
    /// <summary>
    /// The fields start at zero until LoadDefaults sets them.
    /// </summary>
    private double m_BaseRadius;
    private double m_TopRadius;
    private double m_Height;
    private double m_StartAngle;
    private double m_EndAngle;

    public ConeSolid()
    : base()
    {
    }

    internal ConeSolid(int ID)
    : base(ID)
    {
    }

    /// <summary>
    /// Informs the cone solid to load the default values.
    /// </summary>
    protected sealed override void LoadDefaults()
    {
      // The frame is the world origin and axes.
      BasePoint = new Point3D();
      XAxisVector = new Point3D(1.0, 0.0, 0.0);
      YAxisVector = new Point3D(0.0, 1.0, 0.0);
      ZAxisVector = new Point3D(0.0, 0.0, 1.0);
      // The defaults give a full pointed cone: base diameter 1.0, height 1.0, and a top radius of
      // 0, which closes it to a point.
      BaseRadius = 0.5;
      TopRadius = 0.0;
      Height = 1.0;
      // Angles appear to be in degrees; 0 to 360 sweeps the full turn. A smaller range gives a
      // partial cone.
      StartAngle = 0;
      EndAngle = 360;
      // The base runs last, after this type's values are set.
      base.LoadDefaults();
    }

    internal sealed override unsafe bool Commit(ent* Ent)
    {
      Ent->kind = ent_kind.CONE;
      Ent->radius = BaseRadius;
      Ent->top_radius = TopRadius;
      Ent->height = Height;
      Ent->start_angle = StartAngle;
      Ent->end_angle = EndAngle;
      return base.Commit(Ent);
    }

    internal sealed override unsafe void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
      BaseRadius = Ent->radius;
      TopRadius = Ent->top_radius;
      Height = Ent->height;
      StartAngle = Ent->start_angle;
      EndAngle = Ent->end_angle;
    }

    /// <value>
    /// Base Radius of the cone
    /// </value>
    public double BaseRadius
    {
      get
      {
        return m_BaseRadius;
      }
      set
      {
        m_BaseRadius = value;
      }
    }

    /// <value>
    /// Top Radius of the cone
    /// </value>
    public double TopRadius
    {
      get
      {
        return m_TopRadius;
      }
      set
      {
        m_TopRadius = value;
      }
    }

    /// <value>
    /// Height of the cone
    /// </value>
    public double Height
    {
      get
      {
        return m_Height;
      }
      set
      {
        m_Height = value;
      }
    }

    /// <value>
    /// Orientation Angle of the cone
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
    /// End Angle of the cone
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
