using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorriria.BaseTypes;
using Dorriria.Database;
using Dorriria.Database.Internal;
using Dorriria.GeometryUtility.Types;
using Dorriria.Math;
using Dorriria.Support;
using Dorriria.Support.Collections;

namespace Dorriria.Mesh
{
	public sealed class MeshGeometry : Geometry
	{
		internal MeshGeometry(int ID)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal sealed override unsafe bool Commit(NativeEntity* Ent)
		{
			if (!m_Valid || !GetEntity(Ent))
			{
				throw new Dorriria.App.Exceptions.IDNotFoundException();
			}
			return base.Commit(Ent);
		}

		internal sealed override unsafe void LoadDefaults(NativeEntity* Ent)
		{
			base.LoadDefaults(Ent);
		}
	}
}
