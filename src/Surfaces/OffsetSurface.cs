using Dorriria.Database;
using Dorriria.Math;

namespace Dorriria.Surfaces
{
  /// <summary>
  /// The default class for accessing and modifying the geometry of offset surfaces.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the surface entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class OffsetSurface : SurfaceGeometry
  {
    /// <summary>
    /// These values are held only in this wrapper; the setters store them without any check or
    /// database write.
    /// </summary>
    private Point3D m_NormalDirection;
    private double  m_DistanceOffset;
    private Geometry m_BaseSurface;

    /// <summary>
    /// The only constructor takes an ID, so instances come only from existing database entities.
    /// </summary>
    internal OffsetSurface(int ID)
    : base(ID)
    {
    }

    internal sealed override unsafe bool Commit(ent* Ent)
    {
      Ent->kind = ent_kind.OFFSET_SURFACE;
      m_NormalDirection.ConvertDorriria(&Ent->direction);
      Ent->value = m_DistanceOffset;
      Ent->geometry1 = MadeFromID(m_BaseSurface);
      return base.Commit(Ent);
    }

    internal sealed override unsafe void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
      m_NormalDirection = new Point3D(&Ent->direction);
      m_DistanceOffset = Ent->value;
      m_BaseSurface = MadeFrom(Ent->geometry1);
    }

    /// <summary>
    ///  The Offset normal direction.
    /// </summary>
    public Point3D NormalDirection
    {
      get
      {
        return m_NormalDirection;
      }
      set
      {
        m_NormalDirection = value;
      }
    }

    /// <summary>
    ///  The Offset distance.
    /// </summary>
    public double DistanceOffset
    {
      get
      {
        return m_DistanceOffset;
      }
      // Any value is accepted here, including zero or negative, with no range check.
      set
      {
        m_DistanceOffset = value;
      }
    }

    /// <summary>
    ///  The Offset base surface.
    /// </summary>
    public Geometry BaseSurface
    {
      get
      {
        return m_BaseSurface;
      }
      set
      {
        m_BaseSurface = value;
      }
    }
  }
}
