/*
 * A mesh entity in the geometry database that adds a check to commit and adds nothing to loading.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorriria.Database;
using Dorriria.GeometryUtility.Types;
using Dorriria.Math;
using Dorriria.Support;

namespace Dorriria.Mesh
{
	public sealed class MeshGeometry : Geometry
	{
		internal MeshGeometry(int ID)
			: base(ID)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal sealed override unsafe bool Commit(ent* Ent)
		{
			// Commit throws IDNotFoundException when the object is not valid or its entity cannot
			// be fetched; because of short-circuit order, GetEntity runs only on a valid object.
			if (!m_Valid || !GetEntity(Ent))
			{
				throw new Dorriria.App.Exceptions.IDNotFoundException();
			}
			return base.Commit(Ent);
		}

		internal sealed override unsafe void LoadDefaults(ent* Ent)
		{
			base.LoadDefaults(Ent);
		}
	}
}
