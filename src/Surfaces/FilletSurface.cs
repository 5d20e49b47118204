using Dorriria.Database;

namespace Dorriria.Surfaces
{
  /// <summary>
  /// A class for accessing and modifying the geometry of fillet surfaces.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the surface entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class FilletSurface : SurfaceGeometry
  {
    /// <summary>
    /// These three curves are held only in this wrapper; setting them does not itself write to the
    /// database entity.
    /// </summary>
    private Geometry m_Center;
    private Geometry m_Tangency1;
    private Geometry m_Tangency2;

    /// <summary>
    /// The only constructor takes an ID, so instances come only from existing database entities.
    /// </summary>
    internal FilletSurface(int ID)
    : base(ID)
    {
    }

    internal sealed override unsafe bool Commit(ent* Ent)
    {
      Ent->kind = ent_kind.FILLET_SURFACE;
      Ent->geometry1 = MadeFromID(m_Center);
      Ent->geometry2 = MadeFromID(m_Tangency1);
      Ent->geometry3 = MadeFromID(m_Tangency2);
      return base.Commit(Ent);
    }

    internal sealed override unsafe void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
      m_Center = MadeFrom(Ent->geometry1);
      m_Tangency1 = MadeFrom(Ent->geometry2);
      m_Tangency2 = MadeFrom(Ent->geometry3);
    }

    /// <summary>
    ///  The Fillet center curve.
    /// </summary>
    public Geometry CenterCurve
    {
      // Returns the stored reference itself, so changes to that object show through this property.
      get
      {
        return m_Center;
      }
      set
      {
        m_Center = value;
      }
    }

    /// <summary>
    ///  The 1st Fillet tangency curve.
    /// </summary>
    public Geometry TangencyCurve1
    {
      get
      {
        return m_Tangency1;
      }
      set
      {
        m_Tangency1 = value;
      }
    }

    /// <summary>
    ///  The 2nd Fillet tangency curve.
    /// </summary>
    public Geometry TangencyCurve2
    {
      get
      {
        return m_Tangency2;
      }
      set
      {
        m_Tangency2 = value;
      }
    }
  }
}
