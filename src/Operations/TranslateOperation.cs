using System;
using System.Linq;
using System.Runtime.InteropServices;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Database.Types;

namespace Dorriria.Operations
{
    /// <summary>
    /// Repeates a specified operation, creating multiple versions of that
    /// operation.
    /// </summary>
    public class TranslateOperation : TransformOperation
    {
        /// <summary>
        /// Provides the option of using either Rectangular coordinates,
        /// Polar coordinates, or between user-selected points to specify
        /// the array's distance.
        /// </summary>
        public enum TranslateMethod
        {
            /// <summary>
            /// Operation has been translated using a specified number
            /// of rectangular steps.
            /// </summary>
            Rectangular = 17,
            /// <summary>
            /// Operation has been translated using a specified number
            /// of polar steps.
            /// </summary>
            Polar = 18,
            /// <summary>
            /// Operation has been translated between user-
            /// specified points.
            /// </summary>
            BetweenPoints = 19,
            /// <summary>
            /// The operation has been translated between
            /// user-specified views.
            /// </summary>
            BetweenViews = 20
        } 

        /// <summary>
        /// Left at zero by the parameterless constructor, which is none of the values 17 to 20, so
        /// callers must assign a method before use.
        /// </summary>
        private TranslateMethod m_PointFormat;
		private bool m_CoordinatesFormat;
		/// <summary>
		/// Two slots, one per axis: index 0 for X and 1 for Y, matching
		/// RectangularTranslationDistance.
		/// </summary>
		private short[] m_StepCount = new short[2];
		/// <summary>
		/// Paired with StepCount by index; both default to two elements but their setters accept
		/// arrays of any length, so the pairing is not enforced.
		/// </summary>
		private double[] m_RectangularTranslationDistance = new double[2];
		private Point3D m_FromPoint;
		private Point3D m_ToPoint;
		/// <summary>
		/// Holds two values, a step count and an angle in degrees, stored as doubles, so the count
		/// is carried as a double here.
		/// </summary>
		private double[] m_PolarData = new double[2];
		private bool m_ZigzagToolpathArray;
		private bool m_DistanceMode;
		private bool m_UseSourceView;
		private Matrix3D m_SourceMatrix;
        private Point3D m_SourceOrigin;
        private short m_SourceViewNumber;
        private Matrix3D m_DestinationMatrix;
        private Point3D m_DestinationOrigin;
        private short m_DestinationViewNumber;
        private Point3D m_PolarCoordinates;

        /// <summary>
        /// Accepts the integer corresponding to the ID number of
        /// a previously defined operation.
        /// </summary>
        /// <param name="opID">The number of the previously defined operation.</param>
        public TranslateOperation(int opID)
            : base(opID)
        {
            // Initialize receives the same ID already handed to the base constructor.
            Initialize(opID);
        }

        /// <summary>
        /// Used when setting or retrieving parameters from
        /// an externally supplied .NET dialogue. Initialize()
        /// will then be called.
        /// </summary>
        public TranslateOperation()
        {
        }

        /// <summary>
        /// Writes the translation's values into Op before the base class commits it.
        /// </summary>
        internal override unsafe bool Commit(operation* Op)
        {
            Op->translate.point_format = m_PointFormat;
            Op->translate.coordinates_format = m_CoordinatesFormat;
            Marshal.Copy(m_StepCount, 0, (IntPtr)Op->translate.step_count, 2);
            Marshal.Copy(m_RectangularTranslationDistance, 0, (IntPtr)Op->translate.distance, 2);
            Op->translate.from_point = m_FromPoint;
            Op->translate.to_point = m_ToPoint;
            Marshal.Copy(m_PolarData, 0, (IntPtr)Op->translate.polar_data, 2);
            Op->translate.zigzag = m_ZigzagToolpathArray;
            Op->translate.distance_mode = m_DistanceMode;
            Op->translate.use_source_view = m_UseSourceView;
            Op->translate.source_matrix = m_SourceMatrix;
            Op->translate.source_origin = m_SourceOrigin;
            Op->translate.source_view_number = m_SourceViewNumber;
            Op->translate.destination_matrix = m_DestinationMatrix;
            Op->translate.destination_origin = m_DestinationOrigin;
            Op->translate.destination_view_number = m_DestinationViewNumber;
            Op->translate.polar_coordinates = m_PolarCoordinates;
            return base.Commit(Op);
        }

        /// <summary>
        /// Reads the translation's values from Op before the base class reads its own.
        /// </summary>
        internal override unsafe void LoadDefaults(operation* Op)
        {
            m_PointFormat = Op->translate.point_format;
            m_CoordinatesFormat = Op->translate.coordinates_format;
            m_StepCount = new short[2];
            Marshal.Copy((IntPtr)Op->translate.step_count, m_StepCount, 0, 2);
            m_RectangularTranslationDistance = new double[2];
            Marshal.Copy((IntPtr)Op->translate.distance, m_RectangularTranslationDistance, 0, 2);
            m_FromPoint = Op->translate.from_point;
            m_ToPoint = Op->translate.to_point;
            m_PolarData = new double[2];
            Marshal.Copy((IntPtr)Op->translate.polar_data, m_PolarData, 0, 2);
            m_ZigzagToolpathArray = Op->translate.zigzag;
            m_DistanceMode = Op->translate.distance_mode;
            m_UseSourceView = Op->translate.use_source_view;
            m_SourceMatrix = Op->translate.source_matrix;
            m_SourceOrigin = Op->translate.source_origin;
            m_SourceViewNumber = Op->translate.source_view_number;
            m_DestinationMatrix = Op->translate.destination_matrix;
            m_DestinationOrigin = Op->translate.destination_origin;
            m_DestinationViewNumber = Op->translate.destination_view_number;
            m_PolarCoordinates = Op->translate.polar_coordinates;
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// Gets or sets the format to use when translating between points,
        /// polar coordinate points, or view coordinate points.
        /// </summary>
        public TranslateMethod PointFormat
        {
            get { return m_PointFormat; }
            set { m_PointFormat = value; }
        }

        /// <summary>
        /// Gets or sets whether to prompt for user-supplied coordinates,
        /// or to prompt for user-selected points on the drawing canvas.
        /// </summary>
        public bool CoordinatesFormat
        {
            get { return m_CoordinatesFormat; }
            set { m_CoordinatesFormat = value; }
        }

        /// <summary>
        /// Gets or sets the user-define step count in either the X or
        /// Y axis directions.
        /// </summary>
        public short[] StepCount
        {
            // Returns the live array, so changing an element alters this object's step counts
            // without going through the setter.
            get { return m_StepCount; }
            set { m_StepCount = value; }
        }

        /// <summary>
        /// Gets or sets the user-define total translation distance
        /// in either the X or Y axis directions.
        /// </summary>
        public double[] RectangularTranslationDistance
        {
            get { return m_RectangularTranslationDistance; }
            set { m_RectangularTranslationDistance = value; }
        }

        /// <summary>
        /// Gets or sets the user-selected from-point of the array operation.
        /// </summary>
        public Point3D FromPoint
        {
            get { return m_FromPoint; }
            set { m_FromPoint = value; }
        }

        /// <summary>
        /// Gets or sets the user-selected ending point of the array operation.
        /// </summary>
        public Point3D ToPoint
        {
            get { return m_ToPoint; }
            set { m_ToPoint = value; }
        }

        /// <summary>
        /// Gets or sets the step count and angle (in degrees) of polar
        /// data to translate the designated operation.
        /// </summary>
        public double[] PolarData
        {
            // Like StepCount, the live array is exposed; element writes bypass the setter.
            get { return m_PolarData; }
            set { m_PolarData = value; }
        }

        /// <summary>
        /// Gets or sets whether the array will be shifted in a brick pattern
        /// (Zigzag) or a columnar pattern (Perpendicular).
        /// </summary>
        public bool ZigzagToolpathArray
        {
            get { return m_ZigzagToolpathArray; }
            set { m_ZigzagToolpathArray = value; }
        }

        /// <summary>
        /// Gets or sets whether to use the translation distance and angle
        /// or step angle and rotational angle as a basis for translation.
        /// </summary>
        public bool DistanceMode
        {
            get { return m_DistanceMode; }
            set { m_DistanceMode = value; }
        }

        /// <summary>
        /// Gets or sets whether the source points used to translate the
        /// operation are based off of the view in which the operation was
        /// created.
        /// </summary>
        public bool UseSourceView
        {
            // Decides whether the Source view fields describe where the original operation was
            // created.
            get { return m_UseSourceView; }
            set { m_UseSourceView = value; }
        }

        /// <summary>
        /// Gets or sets the work plane matrix of the source view.
        /// </summary>
        public Matrix3D SourceMatrix
        {
            get { return m_SourceMatrix; }
            set { m_SourceMatrix = value; }
        }

        /// <summary>
        /// Gets or sets the 3D origin of the source view
        /// using the system matrix.
        /// </summary>
        public Point3D SourceOrigin
        {
            get { return m_SourceOrigin; }
            set { m_SourceOrigin = value; }
        }

        /// <summary>
        /// Gets or sets the number of the source view.
        /// </summary>
        public short SourceViewNumber
        {
            get { return m_SourceViewNumber; }
            set { m_SourceViewNumber = value; }
        }

        /// <summary>
        /// Gets or sets the work plane matrix of the destination view.
        /// </summary>
        public Matrix3D DestinationMatrix
        {
            // Together with DestinationOrigin and DestinationViewNumber, describes the target view
            // for BetweenViews.
            get { return m_DestinationMatrix; }
            set { m_DestinationMatrix = value; }
        }

        /// <summary>
        /// Gets or sets the 3D origin of the destination view
        /// using the system matrix.
        /// </summary>
        public Point3D DestinationOrigin
        {
            get { return m_DestinationOrigin; }
            set { m_DestinationOrigin = value; }
        }

        /// <summary>
        /// Gets or sets the number of the destination view.
        /// </summary>
        public short DestinationViewNumber
        {
            get { return m_DestinationViewNumber; }
            set { m_DestinationViewNumber = value; }
        }

        /// <summary>
        /// Gets or sets the user-defined polar coordinate location
        /// around which the translation of the operation is defined.
        /// </summary>
        public Point3D PolarCoordinates
        {
            get { return m_PolarCoordinates; }
            set { m_PolarCoordinates = value; }
        }
    }
}
