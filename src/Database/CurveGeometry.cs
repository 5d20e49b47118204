/*
 * An abstract geometry base for curves that adds two read-only end points; the ID constructor
 * passes the ID through to Geometry.
 */
namespace Dorriria.Database
{
    using Dorriria.Math;

    public abstract class CurveGeometry : Geometry
    {
        // Properties
        public abstract Point3D EndPoint1 { get; }
        public abstract Point3D EndPoint2 { get; }

        protected CurveGeometry()
        {
        }
        internal CurveGeometry(int ID) : base(ID)
        {
        }
    }
}
