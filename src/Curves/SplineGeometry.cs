using System.Runtime.InteropServices;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.Math;

namespace Dorriria.Curves
{
    /// <summary>
    /// <para>This class represents a Spline in Dorriria.</para>
    /// </summary>
    public partial class SplineGeometry : CurveGeometry
    {

        #region Fields

        /// <summary>
        /// Data is a struct field. Assigning through Data.member changes this instance only.
        /// </summary>
        public Spline Data;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// <p>The overloaded constructor which creates an instance using the specified points.</p>
        /// </summary>
        public SplineGeometry(Point3D[] Points) : base()
        {
            var NewSpline = new Spline(Points);

            Data = NewSpline;
        }

        /// <summary>
        /// <p>The overloaded constructor which creates an instance using the specified Spline data.</p>
        /// </summary>
        public SplineGeometry(Spline SplineData) : base()
        {
            var NewSpline = SplineData;

            Data = NewSpline;
        }

        /// <summary>
        /// <p>The overloaded constructor which creates a default instance.</p>
        /// </summary>
        public SplineGeometry() : base()
        {
            // The default spline has two nodes, (0,0,0) and (1,0,0). Those become EndPoint1 and
            // EndPoint2.
            Point3D[] Points = null;

            Point3D SecondPoint;
            Point3D FirstPoint = new Point3D(0.0, 0.0, 0.0);
            Spline NewSpline;
            Points = new Point3D[2];
            Points[0] = FirstPoint;
            SecondPoint = new Point3D(1.0, 0.0, 0.0);
            Points[1] = SecondPoint;
            NewSpline = new Spline(Points);

            Data = NewSpline;
        }

        /// <summary>
        /// <p>The overloaded constructor which creates an instance using the specified spline ID number.</p>
        /// </summary>
        internal SplineGeometry(int ID) : base(ID)
        {
            Point3D[] Points = null;

            // The default nodes are used only when base(ID) left m_Valid false.
            if (!m_Valid)
            {
                Point3D SecondPoint;
                Point3D FirstPoint = new Point3D(0.0, 0.0, 0.0);
                Spline NewSpline;
                Points = new Point3D[2];
                Points[0] = FirstPoint;
                SecondPoint = new Point3D(1.0, 0.0, 0.0);
                Points[1] = SecondPoint;
                NewSpline = new Spline(Points);

                Data = NewSpline;
            }
        }

        #endregion

        #region Methods

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool GetValidEntity(ent* entity)
        {
            // Validation comes first. Commit runs only when validation fails, and its result is
            // returned.
            bool GetValidEntity = Validate(entity);
            if (!GetValidEntity)
            {
                GetValidEntity = Commit(entity);
            }

            return GetValidEntity;
        }

        /// <summary>
        /// The node points go to the host's node list; the record keeps the first and last node as
        /// its end points.
        /// </summary>
        internal override unsafe bool Commit(ent* Ent)
        {
            Ent->kind = ent_kind.SPLINE;
            Ent->nodes = StoreNodes(Data.m_NodePoints);
            Data.m_NodePoints[0].ConvertDorriria(&Ent->p1);
            Data.m_NodePoints[Data.m_NodePoints.Length - 1].ConvertDorriria(&Ent->p2);
            return base.Commit(Ent);
        }

        internal override unsafe void LoadDefaults(ent* Ent)
        {
            base.LoadDefaults(Ent);
            Data = new Spline(LoadNodes(Ent->nodes));
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>Gets the start point of the Spline geometry.</para>
        /// </summary>
        public override Point3D EndPoint1
        {
            get
            {
                Point3D EndPoint1 = Data.Point1;
                return EndPoint1;
            }
        }

        /// <summary>
        /// <para>Gets the end point of the Spline geometry.</para>
        /// </summary>
        public override Point3D EndPoint2
        {
            get
            {
                Point3D EndPoint2 = Data.Point2;
                return EndPoint2;
            }
        }

        /// <summary>
        /// The getter returns the stored array itself. Editing its elements does not clear m_Valid,
        /// and EndPoint1 and EndPoint2 keep the ends set at construction.
        /// </summary>
        public Point3D[] NodePoints
        {
            get
            {
                Point3D[] NodePoints = Data.m_NodePoints;
                return NodePoints;
            }

            set
            {
                Data.m_NodePoints = value;
                // Any assignment clears m_Valid, even a null value or the same array.
                m_Valid = false;
            }
        }

        #endregion

    }

}
