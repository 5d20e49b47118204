using Dorriria.Database;
using Dorriria.Math;

namespace Dorriria.Solids
{
  /// <summary>
  /// A class for accessing and modifying the geometry of a block solid.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the solid entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class BlockSolid : SolidGeometry
  {
    /// <summary>
    /// Public fields, not properties, so no code runs when they are set.
    /// </summary>
    public double XWidth;
    public double YWidth;
    public double ZWidth;

    public BlockSolid()
    : base()
    {
    }

    internal BlockSolid(int ID)
    : base(ID)
    {
    }

    /// <summary>
    /// Informs the block solid to load the default values.
    /// </summary>
    protected sealed override void LoadDefaults()
    {
      // Starts at the origin with the world axes, giving a unit cube, 1 x 1 x 1.
      BasePoint = new Point3D();
      XAxisVector = new Point3D(1.0, 0.0, 0.0);
      YAxisVector = new Point3D(0.0, 1.0, 0.0);
      ZAxisVector = new Point3D(0.0, 0.0, 1.0);
      XWidth = 1.0;
      YWidth = 1.0;
      ZWidth = 1.0;
      // The base runs last, after this type's values are set.
      base.LoadDefaults();
    }

    internal sealed override unsafe bool Commit(ent* Ent)
    {
      Ent->kind = ent_kind.BLOCK;
      Ent->x_width = XWidth;
      Ent->y_width = YWidth;
      Ent->z_width = ZWidth;
      return base.Commit(Ent);
    }

    internal sealed override unsafe void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
      XWidth = Ent->x_width;
      YWidth = Ent->y_width;
      ZWidth = Ent->z_width;
    }
  }
}
