/*
 * Holds one drill location: a 3D point, a depth and jump height, an optional arc, a name, and
 * internal ids that tie it to a geometry entity, an operation and a toolpath entity. The
 * constructors that take arc or point geometry first check that the geometry validates, committing
 * it when it does not, and keep its id only if that succeeds. The other public constructors start
 * with every id at -1. The internal copy constructor carries the ids, the values and a rebuilt arc
 * over to a point bound to a given operation id.
 */
using Dorriria.BasicGeometry;
using Dorriria.Curves;
using Dorriria.Math;
using System;

namespace Dorriria.Database
{
    public class DrillPoint
    {
        /// <summary>
        /// Every public constructor sets this to -1; only the internal copy constructor carries a
        /// value over from another point.
        /// </summary>
        internal int m_ToolpathEntityID;
        internal int m_EntityID;
        internal int m_OpID;
        Point3D m_PointData;
        double m_Depth, m_JumpHeight;
        ArcGeometry m_ArcData;
        string m_Name;

        /// <summary>
        /// A null arc gets an id of -1 and an empty arc, whose center is the point.
        /// </summary>
        public DrillPoint(ArcGeometry @Arc)
        {
            // Commit runs only when the arc exists and fails Validate, and its result then decides
            // whether the geometry id is read, so an arc that neither validates nor commits leaves
            // the id at -1.
            bool valid = Arc != null;
            if(valid && !Arc.Validate())
                valid = Arc.Commit();

            m_OpID = -1;
            m_EntityID = valid ? Arc.GetGeometryID() : -1;
            m_ToolpathEntityID = -1;
            // These are the same starting depth and jump height that the other constructors use
            // when no explicit values are given.
            m_Depth = 1e+38;
            m_JumpHeight = -1e+38;
            m_ArcData = Arc ?? new ArcGeometry();
            m_PointData = m_ArcData.Data.CenterPoint;
            m_Name = string.Empty;
        }

        /// <summary>
        /// Like the arc constructor, but the point is taken from Point.Data and no arc is kept. A
        /// null Point gets id -1 and the origin.
        /// </summary>
        public DrillPoint(PointGeometry Point)
        {
            bool valid = Point != null;
            if(valid && !Point.Validate())
                valid = Point.Commit();

            m_OpID = -1;
            m_EntityID = valid ? Point.GetGeometryID() : -1;
            m_ToolpathEntityID = -1;
            m_PointData = (Point != null) ? Point.Data : new Point3D();
            m_Depth = 1e+38;
            m_JumpHeight = -1e+38;
            m_ArcData = null;
            m_Name = string.Empty;
        }

        /// <summary>
        /// The point and the arc are given separately, so the point need not be the arc's center. A
        /// null arc is still replaced by a new ArcGeometry, as in the arc constructor, so ArcData
        /// is never null right after this constructor runs.
        /// </summary>
        public DrillPoint(Point3D @NewPoint, ArcGeometry @ArcData)
        {
            bool valid = ArcData != null;
            if(valid && !ArcData.Validate())
                valid = ArcData.Commit();

            m_OpID = -1;
            m_EntityID = valid ? ArcData.GetGeometryID() : -1;
            m_ToolpathEntityID = -1;
            m_PointData = NewPoint;
            m_Depth = 1e+38;
            m_JumpHeight = -1e+38;
            m_ArcData = ArcData ?? new ArcGeometry();
            m_Name = string.Empty;
        }

        /// <summary>
        /// This is the only public constructor that takes depth and jump height directly; no
        /// geometry is attached, so the entity id stays -1.
        /// </summary>
        public DrillPoint(Point3D @NewPoint, double @Depth, double @JumpHeight)
        {
            m_OpID = -1;
            m_EntityID = -1;
            m_ToolpathEntityID = -1;
            m_PointData = NewPoint;
            m_Depth = Depth;
            m_JumpHeight = JumpHeight;
            m_ArcData = null;
            m_Name = string.Empty;
        }

        public DrillPoint(Point3D @NewPoint)
        {
            m_OpID = -1;
            m_EntityID = -1;
            m_ToolpathEntityID = -1;
            m_PointData = NewPoint;
            m_Depth = 1e+38;
            m_JumpHeight = -1e+38;
            m_ArcData = null;
            m_Name = string.Empty;
        }

        public DrillPoint()
        {
            m_OpID = -1;
            m_EntityID = -1;
            m_ToolpathEntityID = -1;
            m_PointData = new Point3D();
            m_Depth = 1e+38;
            m_JumpHeight = -1e+38;
            m_ArcData = null;
            m_Name = string.Empty;
        }

        /// <summary>
        /// Copies another point for the operation opID. The arc is rebuilt as a new ArcGeometry
        /// from the source's view, center, radius and start and end angles, so the copy does not
        /// share the source's arc object; when the source has no arc, m_ArcData keeps its default
        /// null.
        /// </summary>
        internal DrillPoint(DrillPoint point, int opID)
        {
            m_OpID = opID;
            m_EntityID = point.m_EntityID;
            m_ToolpathEntityID = point.m_ToolpathEntityID;
            m_Name = point.Name;
            Point3D data = point.PointData;
            m_PointData = data;
            m_Depth = point.Depth;
            m_JumpHeight = point.JumpHeight;
            if (point.ArcData != null)
            {
                m_ArcData = new ArcGeometry(point.ArcData.View, point.ArcData.Data.CenterPoint, point.ArcData.Data.Radius, point.ArcData.Data.StartAngleDegrees, point.ArcData.Data.EndAngleDegrees);
            }
            GC.KeepAlive(this);
        }

        public Point3D PointData
        {
            get
            {
                Point3D data = m_PointData;
                return data;
            }
            set
            {
                m_PointData = value;
            }
        }

        public double Depth
        {
            get
            {
                double depth = m_Depth;
                return depth;
            }
            set
            {
                m_Depth = value;
            }
        }

        public double JumpHeight
        {
            get
            {
                double height = m_JumpHeight;
                return height;
            }
            set
            {
                m_JumpHeight = value;
            }
        }

        /// <summary>
        /// The setter accepts null, which the arc-taking constructors never leave behind.
        /// </summary>
        public ArcGeometry ArcData
        {
            get
            {
                ArcGeometry data = m_ArcData;
                return data;
            }
            set
            {
                m_ArcData = value;
            }
        }

        public string Name
        {
            get
            {
                string name = m_Name;
                return name;
            }
            set
            {
                m_Name = value;
            }
        }
    }
}
