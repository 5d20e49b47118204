using System.Linq;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Database.Types;

namespace Dorriria.Operations
{
    /// <summary>
    /// Allows the user to define the mirror position of previously-created
    /// operation paths, using a range of methods by which to define the mirror. 
    /// </summary>
    public class MirrorOperation : TransformOperation
    {
        /// <summary>
        /// Defines the different methods by which the mirror can
        /// be defined.
        /// </summary>
        public enum MirrorMethod
        {
            /// <summary>
            /// Mirrors a tool path vertically down the X axis. This method
            /// is relative to the Dorriria global work origin, and may
            /// need adjustment for multiple fixture setups.
            /// </summary>
            MirrorXAxis = 9,
            /// <summary>
            /// Mirrors a tool path vertically down the Y axis. This method
            /// is relative to the Dorriria global work origin, and may
            /// need adjustment for multiple fixture setups.
            /// </summary>
            MirrorYAxis = 10,
            /// <summary>
            /// Mirrors a tool path in relation to a specific geometric line,
            /// regardles of whether the line is horizontal, vertical, or
            /// diagonal. The Line in question can be a selected previously-
            /// generated line, or can be created manually on-the-fly.
            /// </summary>
            MirrorLine = 11,
            /// <summary>
            /// Mirrors a tool path in relation to a line created on the fly by
            /// simply selecting two points. A mirrored version of the original 
            /// operation path will be created over the point selections.
            /// </summary>
            MirrorTwoPoints = 12,
            /// <summary>
            /// Mirrors a path relative to selected start and end points
            /// of an arc's angle. <see cref="MirrorEndPoints">MirrorEndPoints Property</see>
            /// must contain the X and Y coordinates, as well as values of either
            /// <b>true</b> or <b>false</b> for the third parameter (vector)
            /// indicating whether the parameters are given by polar coordinates.
            /// </summary>
            MirrorPolarAngle = 21
        };

        /// <summary>
        /// The numeric values of MirrorMethod are kept in this field as they stand, so a value
        /// outside the enum can be stored here without error.
        /// </summary>
        private MirrorMethod m_PointFormat;
		private bool m_CoordinatesFormat;
		private Matrix3D m_MirrorViewMatrix;
		private Point3D m_MirrorViewOrigin;
		private short m_MirrorViewNumber;
		private bool m_ReverseCutterComp;
		private bool m_ReversePath;
		private bool m_MaintainStartPoint;
		private Point3D m_ReferencePoint;
        private double m_Angle;
        private bool m_LeadInOut;
        /// <summary>
        /// Sized for two points by default; the setter below replaces the array itself, so a caller
        /// can assign null or an array of any length and nothing here checks it.
        /// </summary>
        private Point3D[] m_MirrorEndPoints = new Point3D[2];

        /// <summary>
        /// Accepts the integer corresponding to the ID number of
        /// a previously defined operation.
        /// </summary>
        /// <param name="opID">The number of the previously defined operation.</param>
        public MirrorOperation(int opID)
            : base(opID)
        {
            // Runs after the base constructor has received the same ID, so Initialize sees a base
            // already set up for this operation.
            Initialize(opID);
        }

        /// <summary>
        /// Used when setting or retrieving parameters from
        /// an externally supplied .NET dialogue. Initialize()
        /// will then be called.
        /// </summary>
        public MirrorOperation()
        {
        }

        /// <summary>
        /// Writes the mirror's values into Op before the base class commits it.
        /// </summary>
        internal override unsafe bool Commit(operation* Op)
        {
            Op->mirror.point_format = m_PointFormat;
            Op->mirror.coordinates_format = m_CoordinatesFormat;
            Op->mirror.view_matrix = m_MirrorViewMatrix;
            Op->mirror.view_origin = m_MirrorViewOrigin;
            Op->mirror.view_number = m_MirrorViewNumber;
            Op->mirror.reverse_cutter_comp = m_ReverseCutterComp;
            Op->mirror.reverse_path = m_ReversePath;
            Op->mirror.maintain_start_point = m_MaintainStartPoint;
            Op->mirror.reference_point = m_ReferencePoint;
            Op->mirror.angle = m_Angle;
            Op->mirror.lead_in_out = m_LeadInOut;
            Op->mirror.end_point1 = m_MirrorEndPoints[0];
            Op->mirror.end_point2 = m_MirrorEndPoints[1];
            return base.Commit(Op);
        }

        /// <summary>
        /// Reads the mirror's values from Op before the base class reads its own.
        /// </summary>
        internal override unsafe void LoadDefaults(operation* Op)
        {
            m_PointFormat = Op->mirror.point_format;
            m_CoordinatesFormat = Op->mirror.coordinates_format;
            m_MirrorViewMatrix = Op->mirror.view_matrix;
            m_MirrorViewOrigin = Op->mirror.view_origin;
            m_MirrorViewNumber = Op->mirror.view_number;
            m_ReverseCutterComp = Op->mirror.reverse_cutter_comp;
            m_ReversePath = Op->mirror.reverse_path;
            m_MaintainStartPoint = Op->mirror.maintain_start_point;
            m_ReferencePoint = Op->mirror.reference_point;
            m_Angle = Op->mirror.angle;
            m_LeadInOut = Op->mirror.lead_in_out;
            m_MirrorEndPoints = new Point3D[] { Op->mirror.end_point1, Op->mirror.end_point2 };
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// Gets or sets the mirror method used to create a mirror tool path.
        /// </summary>
        public MirrorMethod PointFormat
        {
            get { return m_PointFormat; }
            set { m_PointFormat = value; }
        }

        /// <summary>
        /// Gets or sets whether additional parameters must
        /// be supplied, as indicated by the selected mirror method.
        /// Those listed here are:<br /><br />
        /// MirrorEndPoints<br />
        /// ReferencePoint<br />
        /// Angle<br />
        /// </summary>
        public bool CoordinatesFormat
        {
            get { return m_CoordinatesFormat; }
            set { m_CoordinatesFormat = value; }
        }

        /// <summary>
        /// Gets or sets the user-defined end points for the mirror.
        /// This property is only used if the CoordinatesFormat property
        /// is set to true.
        /// </summary>
        public Point3D[] MirrorEndPoints
        {
            // Returns the same array instance, so writes to its elements change this object's end
            // points directly.
            get { return m_MirrorEndPoints; }
            set { m_MirrorEndPoints = value; }
        }

        /// <summary>
        /// Gets or sets the matrix of the view that will be used
        /// to determine the mirror's orientation.
        /// </summary>
        public Matrix3D MirrorViewMatrix
        {
            get { return m_MirrorViewMatrix; }
            set { m_MirrorViewMatrix = value; }
        }

        /// <summary>
        /// Gets or sets the 3D origin of the mirror's view,
        /// using the system matrix.
        /// </summary>
        public Point3D MirrorViewOrigin
        {
            get { return m_MirrorViewOrigin; }
            set { m_MirrorViewOrigin = value; }
        }

        /// <summary>
        /// Gets or sets the number of the mirror's view.
        /// </summary>
        public short MirrorViewNumber
        {
            get { return m_MirrorViewNumber; }
            set { m_MirrorViewNumber = value; }
        }

        /// <summary>
        /// Gets or sets whether the cutter compensation direction
        /// must be reversed in a tool path with cutter compensation
        /// turned on.
        /// </summary>
        public bool ReverseCutterComp
        {
            get { return m_ReverseCutterComp; }
            set { m_ReverseCutterComp = value; }
        }

        /// <summary>
        /// Gets or sets whether the tool path must travel in the
        /// opposite direction as during the original operation.
        /// </summary>
        public bool ReversePath
        {
            get { return m_ReversePath; }
            set { m_ReversePath = value; }
        }

        /// <summary>
        /// Gets or sets whether the start point of the mirrored path
        /// must be the same as the original operation's start point.
        /// </summary>
        public bool MaintainStartPoint
        {
            get { return m_MaintainStartPoint; }
            set { m_MaintainStartPoint = value; }
        }

        /// <summary>
        /// Gets or sets the point around which the mirrored
        /// operation will be based on. This property is only used
        /// if the MirrorMethod property has been set to 21 and the
        /// CoordinatesFormat property has been set to false.
        /// </summary>
        public Point3D ReferencePoint
        {
            // Read only for MirrorPolarAngle (value 21) with CoordinatesFormat false; for other
            // methods it may hold a stale value.
            get { return m_ReferencePoint; }
            set { m_ReferencePoint = value; }
        }

        /// <summary>
        /// Gets or sets the angle used to determine the mirror, and is
        /// relative along the X-axis of the current work plane and origin.
        /// This property is only used if the MirrorMethod property has been
        /// set to 21 and the CoordinatesFormat property is set to false.
        /// </summary>
        public double Angle
        {
            // Same rule as ReferencePoint: meaningful only with MirrorPolarAngle and
            // CoordinatesFormat false.
            get { return m_Angle; }
            set { m_Angle = value; }
        }

        /// <summary>
        /// Gets or sets whether the attached leadin/leadout must be
        /// mirrored to maintain the leadin/leadout in a manufacturing
        /// perspective.
        /// </summary>
        public bool LeadInOut
        {
            get { return m_LeadInOut; }
            set { m_LeadInOut = value; }
        }
    }
}
