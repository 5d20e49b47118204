using Dorriria.App.Exceptions;
using Dorriria.Database;
using System.Runtime.InteropServices;

namespace Dorriria.Surfaces
{
  /// <summary>
  /// The default class for accessing and modifying the geometry of trimmed surfaces.
  /// </summary>
  /// <remarks>
  /// <B>Note: </B> All objects of this type must be constructed statically, and any attempt to construct an instancec of this type dynamically will fail. 
  ///  This is because the surface entity is added to main database only through creating this object statically.
  /// </remarks>
  public sealed class TrimmedSurface : SurfaceGeometry
  {
    /// <summary>
    /// The only constructor takes an ID, so instances are built only for existing database
    /// entities.
    /// </summary>
    internal TrimmedSurface(int ID)
    : base(ID)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal sealed unsafe override bool Commit(ent* Ent)
    {
      // Commit refuses an invalid wrapper or an entity that cannot be read, throwing instead of
      // returning false.
      if (!m_Valid || !GetEntity(Ent))
        throw new IDNotFoundException();
      return base.Commit(Ent);
    }

    /// <summary>
    /// Adds no defaults of its own and relies on the base.
    /// </summary>
    internal sealed unsafe override void LoadDefaults(ent* Ent)
    {
      base.LoadDefaults(Ent);
    }
  }
}
