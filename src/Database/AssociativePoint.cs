/*
 * Records a reference to a point on an entity: the entity's geometry ID, a code for how the point
 * was picked, and the point's position. Each constructor commits the entity it is given before
 * reading its ID, so a new entity receives its ID at that moment. A null entity, or one whose
 * Commit returns false, leaves the ID at 0. The values are fixed at construction and exposed only
 * through read-only properties.
 */
namespace Dorriria.Database
{
    using Dorriria.Database.Types;
    using Dorriria.Math;
    using Dorriria.NETHook;
    using Dorriria.Support;
    using Dorriria.IO;

    public class AssociativePoint
    {
        // Fields
        private int m_AssociativeEntityId;
        private PointEntryCode m_PointEntryCode;
        private Point3D m_Point;

        public AssociativePoint(Geometry entity, PointEntryCode pec, Point3D position)
        {
            // The && operator short-circuits, so Commit is never called on a null entity; when it
            // is called, it writes the entity as a side effect of building this object.
            if ((entity != null) && entity.Commit())
            {
                this.m_AssociativeEntityId = entity.GetGeometryID();
            }
            else
            {
                this.m_AssociativeEntityId = 0;
            }
            // The entry code and the position are stored as given; nothing checks them against the
            // entity.
            this.m_PointEntryCode = pec;
            this.m_Point = position;
        }

        public AssociativePoint(BasicGeometry.PointGeometry entity)
        {
            if ((entity != null) && entity.Commit())
            {
                this.m_AssociativeEntityId = entity.GetGeometryID();
            }
            else
            {
                this.m_AssociativeEntityId = 0;
            }
            // The entry code is always Point, and the position is taken from the entity's Data (the
            // origin for a null entity).
            this.m_PointEntryCode = PointEntryCode.Point;
            this.m_Point = (entity != null) ? entity.Data : new Point3D();
        }

        // Properties
        public PointEntryCode PointEntryCodeType
        {
            get
            {
                return this.m_PointEntryCode;
            }
        }
        public Point3D PointPosition
        {
            get
            {
                return this.m_Point;
            }
        }

        public int AssociativeEntityId
        {
            get
            {
                return this.m_AssociativeEntityId;
            }
        }

        // Nested Types
        public enum LinkingPointType
        {
            None,
            Clearance,
            Retract,
            FeedPlane,
            TopOfStock,
            Depth
        }

        public enum PointEntryCode
        {
            None = 0x20,
            Center = 0x43,
            EndPoint = 0x45,
            MidPoint = 0x4d,
            Point = 80,
            QuadrantPoint = 0x55,
            Entity = 0x2b,
            ArcCenterPoint = 0x41,
            EndPoint1 = 0x31,
            EndPoint2 = 50
        }
    }
}
