/*
 * Groups the plane enums with a private mapper that turns a PlanesUpdatedReason into the matching
 * PlanesUpdated value.
 */
namespace Dorriria.IO
{
	public sealed class PlanesManager
	{
		public enum CoordinateSystem
		{
			Undefined = -1,
			Mill = 0,
			LatheX = 1,
			LatheD = 2
		}

		public enum PlanesUpdatedReason
		{
			NotUpdated,
			UpdatedDontReloadPlaneUsage,
			Updated,
			AddedNamedPlane,
			AddedSystemMatrix,
			DeletedNamedPlane,
			DeletedSystemMatrix,
			WorkspaceChanged,
			FileNewOrOpen,
			UpdatedListCtrl
		}

		public enum PlaneCreationType
		{
			Undefined = -1,
			CPlane = 0,
			TPlane = 1,
			GPlane = 2,
			WCSPlane = 3
		}

		/// <summary>
		/// The private constructor keeps PlanesManager from being created.
		/// </summary>
		private PlanesManager()
		{
		}

		/// <summary>
		/// Each listed reason maps to the PlanesUpdated value equal to its own position, e.g.
		/// WorkspaceChanged (7) gives 7. NotUpdated and any value that is not a defined member,
		/// such as (PlanesUpdatedReason)12, fall through to 0.
		/// </summary>
		private static PlanesUpdated ConvertReason(PlanesUpdatedReason reasonIn)
		{
			PlanesUpdated result = (PlanesUpdated)0;
			switch (reasonIn)
			{
			case PlanesUpdatedReason.UpdatedDontReloadPlaneUsage:
				result = (PlanesUpdated)1;
				break;
			case PlanesUpdatedReason.Updated:
				result = (PlanesUpdated)2;
				break;
			case PlanesUpdatedReason.AddedNamedPlane:
				result = (PlanesUpdated)3;
				break;
			case PlanesUpdatedReason.AddedSystemMatrix:
				result = (PlanesUpdated)4;
				break;
			case PlanesUpdatedReason.DeletedNamedPlane:
				result = (PlanesUpdated)5;
				break;
			case PlanesUpdatedReason.DeletedSystemMatrix:
				result = (PlanesUpdated)6;
				break;
			case PlanesUpdatedReason.WorkspaceChanged:
				result = (PlanesUpdated)7;
				break;
			case PlanesUpdatedReason.FileNewOrOpen:
				result = (PlanesUpdated)8;
				break;
			case PlanesUpdatedReason.UpdatedListCtrl:
				result = (PlanesUpdated)9;
				break;
			}
			return result;
		}
	}
}
