/*
 * Abstract base for database records. Subclasses implement commit, validate, delete, retrieve and
 * default loading. The base holds the validity flag, entity type and ID fields that the two ID
 * getters read, and the reset method clears them.
 */
using System.Runtime.InteropServices;
using Dorriria.Database.Types;

#nullable enable
namespace Dorriria.Database
{
	public abstract class Entity
	{
		internal bool m_Valid;

		internal EntityIDType m_EntityType;

		internal int m_ID;

		internal int m_SlotID;

		internal int m_OpID;

		internal short m_ViewID;

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Commit();

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Validate();

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Delete();

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Retrieve();

		protected abstract void LoadDefaults();

		public virtual void DatabaseReinitialize()
		{
			m_Valid = false;
			m_ID = -1;
			m_SlotID = -1;
			m_OpID = -1;
			m_ViewID = -1;
		}

		internal EntityIDType EntityType => m_EntityType;

		/// <summary>
		/// Returns -1 unless the entity is valid and typed as a tool. For tools the result is the
		/// slot ID, not m_ID.
		/// </summary>
		internal int GetToolID()
		{
			if (m_Valid && m_EntityType == EntityIDType.ToolID)
			{
				return m_SlotID;
			}
			return -1;
		}

		internal int GetGeometryID()
		{
			if (m_Valid && m_EntityType == EntityIDType.GeometryID)
			{
				return m_ID;
			}
			// Unlike GetToolID, the value returned when the check fails here is 0, not -1.
			return 0;
		}
	}
}
