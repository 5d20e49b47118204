using Dorriria.Database;
using Dorriria.Math;

namespace Dorriria.Solids
{
  /// <summary>
  /// A class for accessing and modifying the geometry of a cylindrical solid.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the solid entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class CylinderSolid : SolidGeometry
  {
    /// <summary>
    /// The fields start at zero until LoadDefaults sets them.
    /// </summary>
    private double m_Radius;
    private double m_Height;
    private double m_StartAngle;
    private double m_EndAngle;

    public CylinderSolid()
    : base()
    {
    }

    internal CylinderSolid(int ID)
    : base(ID)
    {
    }

    /// <summary>
    /// Informs the cylinder solid to load the default values.
    /// </summary>
    protected sealed override void LoadDefaults()
    {
      // The frame is the world origin and axes.
      BasePoint = new Point3D();
      XAxisVector = new Point3D(1.0, 0.0, 0.0);
      YAxisVector = new Point3D(0.0, 1.0, 0.0);
      ZAxisVector = new Point3D(0.0, 0.0, 1.0);
      // The defaults give a full cylinder of diameter 1.0 and height 1.0, matching the unit block.
      Radius = 0.5;
      Height = 1.0;
      // Angles appear to be in degrees; 0 to 360 sweeps the full turn, and a smaller range gives a
      // sector.
      StartAngle = 0;
      EndAngle = 360;
      // The base runs last, after this type's values are set.
      base.LoadDefaults();
    }

    internal sealed override unsafe bool Commit(ent* Ent)
    {
      Ent->kind = ent_kind.CYLINDER;
      Ent->radius = Radius;
      Ent->height = Height;
      Ent->start_angle = StartAngle;
      Ent->end_angle = EndAngle;
      return base.Commit(Ent);
    }

    internal sealed override unsafe void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
      Radius = Ent->radius;
      Height = Ent->height;
      StartAngle = Ent->start_angle;
      EndAngle = Ent->end_angle;
    }

    /// <value>
    /// Cylinder's Radius
    /// </value>
    public double Radius
    {
      get
      {
        return m_Radius;
      }
      set
      {
        m_Radius = value;
      }
    }

    /// <value>
    /// Cylinder's Height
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
    /// Orientation Angle of the cylinder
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
    /// End Angle of the cylinder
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
