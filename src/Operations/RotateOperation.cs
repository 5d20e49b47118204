using System.Linq;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Database.Types;

namespace Dorriria.Operations
{
    /// <summary>
    /// Provides functionality for rotating a previously generated operation
    /// given a specified number of steps and increments. 
    /// </summary>
    public class RotateOperation : TransformOperation
    {
        /// <summary>
        /// Defines the different methods by which the rotation
        /// operation can create its rotation points.
        /// </summary>
        public enum RotateMethod
        {
            /// <summary>
            /// The rotation will revolve around the origin in relation
            /// to the current tool plane. This method requires that the
            /// user specifies the CoordinatesFormat property to be false.
            /// </summary>
            Origin = 14,
            /// <summary>
            /// The rotation operation will revolve around a user-selected
            /// point or custom coordinate position.
            /// </summary>
            Point = 15
        }

        /// <summary>
        /// Stores the enum with its explicit values 14 and 15; the parameterless constructor leaves
        /// it at zero, which matches neither member until a value is set.
        /// </summary>
        private RotateMethod m_PointFormat;
        private bool m_CoordinatesFormat;
        /// <summary>
        /// A short, so the largest count it can hold is 32767; nothing here rejects zero or
        /// negative counts.
        /// </summary>
        private short m_StepCount;
        private Point3D m_RotationPoint;
        private double m_RotationalAngle;
        private Matrix3D m_RotationalViewMatrix;
        private Point3D m_RotationalViewOrigin;
        private short m_RotationalViewNumber;
        private bool m_DistanceMode;
        private double m_StartAngle;

        /// <summary>
        /// Accepts the integer corresponding to the ID number of
        /// a previously defined operation.
        /// </summary>
        /// <param name="opID">The number of the previously defined operation.</param>
        public RotateOperation(int opID)
            : base(opID)
        {
            // Called after the base constructor has been given the same operation ID.
            Initialize(opID);
        }

        /// <summary>
        /// Used when setting or retrieving parameters from
        /// an externally supplied .NET dialogue. Initialize()
        /// will then be called.
        /// </summary>
        public RotateOperation()
        {
        }

        /// <summary>
        /// Writes the rotation's values into Op before the base class commits it.
        /// </summary>
        internal override unsafe bool Commit(operation* Op)
        {
            Op->rotate.point_format = m_PointFormat;
            Op->rotate.coordinates_format = m_CoordinatesFormat;
            Op->rotate.step_count = m_StepCount;
            Op->rotate.rotation_point = m_RotationPoint;
            Op->rotate.angle = m_RotationalAngle;
            Op->rotate.view_matrix = m_RotationalViewMatrix;
            Op->rotate.view_origin = m_RotationalViewOrigin;
            Op->rotate.view_number = m_RotationalViewNumber;
            Op->rotate.distance_mode = m_DistanceMode;
            Op->rotate.start_angle = m_StartAngle;
            return base.Commit(Op);
        }

        /// <summary>
        /// Reads the rotation's values from Op before the base class reads its own.
        /// </summary>
        internal override unsafe void LoadDefaults(operation* Op)
        {
            m_PointFormat = Op->rotate.point_format;
            m_CoordinatesFormat = Op->rotate.coordinates_format;
            m_StepCount = Op->rotate.step_count;
            m_RotationPoint = Op->rotate.rotation_point;
            m_RotationalAngle = Op->rotate.angle;
            m_RotationalViewMatrix = Op->rotate.view_matrix;
            m_RotationalViewOrigin = Op->rotate.view_origin;
            m_RotationalViewNumber = Op->rotate.view_number;
            m_DistanceMode = Op->rotate.distance_mode;
            m_StartAngle = Op->rotate.start_angle;
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// Gets or sets the rotation style for the focal point
        /// of the operation.
        /// </summary>
        public RotateMethod PointFormat
        {
            get { return m_PointFormat; }
            set { m_PointFormat = value; }
        }

        /// <summary>
        /// Gets or sets whether the method involves user-supplied coordinate
        /// information or a user-selected point on-screen.
        /// </summary>
        public bool CoordinatesFormat
        {
            get { return m_CoordinatesFormat; }
            set { m_CoordinatesFormat = value; }
        }

        /// <summary>
        /// Gets or sets the number of times to repeat the rotation.
        /// Passing a value of(3) will create a rotation of three
        /// identical copies, rotated in a user-specified angle.
        /// </summary>
        public short StepCount
        {
            get { return m_StepCount; }
            set { m_StepCount = value; }
        }

        /// <summary>
        /// Gets or sets the rotation focal point, if the PointFormat property
        /// has been set to RotateMethod.Point.
        /// </summary>
        public Point3D RotationPoint
        {
            // Used only when PointFormat is RotateMethod.Point; with Origin it is ignored.
            get { return m_RotationPoint; }
            set { m_RotationPoint = value; }
        }

        /// <summary>
        /// Gets or sets the amount of degrees by which each rotation
        /// operation will occur.
        /// </summary>
        public double RotationalAngle
        {
            // Applied per step, so with StepCount 3 and 30 degrees the copies sit at 30, 60 and 90
            // degrees from the source, assuming the increment accumulates.
            get { return m_RotationalAngle; }
            set { m_RotationalAngle = value; }
        }

        /// <summary>
        /// Gets or sets the matrix of the view that will be used to
        /// determine the rotation's orientation.
        /// </summary>
        public Matrix3D RotationalViewMatrix
        {
            get { return m_RotationalViewMatrix; }
            set { m_RotationalViewMatrix = value; }
        }

        /// <summary>
        /// Gets or sets the 3D rotational origin of the view
        /// using the system matrix.
        /// </summary>
        public Point3D RotationalViewOrigin
        {
            get { return m_RotationalViewOrigin; }
            set { m_RotationalViewOrigin = value; }
        }

        /// <summary>
        /// Gets or sets the number of the rotational view.
        /// </summary>
        public short RotationalViewNumber
        {
            get { return m_RotationalViewNumber; }
            set { m_RotationalViewNumber = value; }
        }

        /// <summary>
        /// Gets or sets whether to rotate the profile a specific distance, if
        /// the rotation will create a rectangular or multi-line rotation
        /// pattern.
        /// </summary>
        public bool DistanceMode
        {
            get { return m_DistanceMode; }
            set { m_DistanceMode = value; }
        }

        /// <summary>
        /// Gets or sets the starting angle by which to specify the rotation,
        /// if the CoordinatesFormat property has been set to polar coordinates
        /// of true.
        /// </summary>
        public double StartAngle
        {
            get { return m_StartAngle; }
            set { m_StartAngle = value; }
        }
    }
}
