using System.Runtime.InteropServices;
using Dorriria.Math;

namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// Value type holding the inputs for a spiral. Setting a property on a copy replaces that
	/// copy's field only and leaves the original untouched.
	/// </summary>
	public struct SpiralGeometryParams
	{
		private double m_HorizontalInnerPitch;

		private double m_HorizontalOuterPitch;

		private double m_VerticalLowerPitch;

		private double m_VerticalUpperPitch;

		private double m_Radius;

		private int m_NumberRevolutions;

		private Point3D m_CenterPoint;

		private bool m_ClockwiseRotation;

		/// <summary>
		/// A null argument or a boxed value of another type returns false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result = obj is SpiralGeometryParams && Equals(this, (SpiralGeometryParams)obj);
			return result;
		}

		/// <summary>
		/// Each double pair matches when the difference is strictly below
		/// SettingsManager.SystemTolerance, which is read on every call, so changing the setting
		/// changes the result. With a tolerance of 0.001, radii 10.0 and 10.0009 are equal but 10.0
		/// and 10.001 are not. The test is not transitive: 10.0 matches 10.0006 and 10.0006 matches
		/// 10.0012, yet 10.0 and 10.0012 differ.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(SpiralGeometryParams item1, SpiralGeometryParams item2)
		{
			bool result = false;
			bool equal;
			// The revolution count here is an int and must match exactly, while
			// HelixGeometryParams keeps a double count and compares it within tolerance.
			if (Module1.abs(item1.HorizontalInnerPitch - item2.HorizontalInnerPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.HorizontalOuterPitch - item2.HorizontalOuterPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.VerticalLowerPitch - item2.VerticalLowerPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.VerticalUpperPitch - item2.VerticalUpperPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.Radius - item2.Radius) < Dorriria.IO.SettingsManager.SystemTolerance && item1.NumberRevolutions == item2.NumberRevolutions)
			{
				Point3D centerPoint = item2.CenterPoint;
				// The center point uses Point3D's own == operator rather than SystemTolerance. It
				// is reached only once every scalar field has matched.
				if (item1.CenterPoint == centerPoint && item1.ClockwiseRotation == item2.ClockwiseRotation)
				{
					result = true;
				}
			}
			equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SpiralGeometryParams item1, SpiralGeometryParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		/// <summary>
		/// Always the negation of Equals, so == and != cannot disagree.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SpiralGeometryParams item1, SpiralGeometryParams item2)
		{
			return !Equals(item1, item2);
		}

		public double HorizontalInnerPitch
		{
			get
			{
				double result = m_HorizontalInnerPitch;
				return result;
			}
			set
			{
				m_HorizontalInnerPitch = value;
			}
		}

		public double HorizontalOuterPitch
		{
			get
			{
				double result = m_HorizontalOuterPitch;
				return result;
			}
			set
			{
				m_HorizontalOuterPitch = value;
			}
		}

		public double VerticalLowerPitch
		{
			get
			{
				double result = m_VerticalLowerPitch;
				return result;
			}
			set
			{
				m_VerticalLowerPitch = value;
			}
		}

		public double VerticalUpperPitch
		{
			get
			{
				double result = m_VerticalUpperPitch;
				return result;
			}
			set
			{
				m_VerticalUpperPitch = value;
			}
		}

		public double Radius
		{
			get
			{
				double result = m_Radius;
				return result;
			}
			set
			{
				m_Radius = value;
			}
		}

		public int NumberRevolutions
		{
			get
			{
				int result = m_NumberRevolutions;
				return result;
			}
			set
			{
				m_NumberRevolutions = value;
			}
		}

		public Point3D CenterPoint
		{
			get
			{
				Point3D result = m_CenterPoint;
				return result;
			}
			set
			{
				m_CenterPoint = value;
			}
		}

		public bool ClockwiseRotation
		{
			// U1 marshals the bool to native code as a single byte. The getter and setter each
			// carry the attribute, and every bool member in these types follows the same pattern.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_ClockwiseRotation;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_ClockwiseRotation = value;
			}
		}
	}
	/// <summary>
	/// Helix inputs. NumberRevolutions is a double, so it can hold fractional turns, and it is
	/// compared within tolerance.
	/// </summary>
	public struct HelixGeometryParams
	{
		private Point3D m_CenterPoint;

		private double m_Radius;

		private double m_NumberRevolutions;

		private double m_TaperAngle;

		private double m_Pitch;

		private double m_RotationAngle;

		private bool m_ClockwiseRotation;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result = obj is HelixGeometryParams && Equals(this, (HelixGeometryParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(HelixGeometryParams item1, HelixGeometryParams item2)
		{
			bool result = false;
			bool equal;
			Point3D centerPoint = item2.CenterPoint;
			// The center point is tested first, then the scalars within tolerance, then the
			// direction flag exactly. && stops at the first mismatch.
			if (item1.CenterPoint == centerPoint && Module1.abs(item1.Radius - item2.Radius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.NumberRevolutions - item2.NumberRevolutions) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.TaperAngle - item2.TaperAngle) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.Pitch - item2.Pitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.RotationAngle - item2.RotationAngle) < Dorriria.IO.SettingsManager.SystemTolerance && item1.ClockwiseRotation == item2.ClockwiseRotation)
			{
				result = true;
			}
			equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(HelixGeometryParams item1, HelixGeometryParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(HelixGeometryParams item1, HelixGeometryParams item2)
		{
			return !Equals(item1, item2);
		}

		public Point3D CenterPoint
		{
			get
			{
				Point3D result = m_CenterPoint;
				return result;
			}
			set
			{
				m_CenterPoint = value;
			}
		}

		public double Radius
		{
			get
			{
				double result = m_Radius;
				return result;
			}
			set
			{
				m_Radius = value;
			}
		}

		public double NumberRevolutions
		{
			get
			{
				double result = m_NumberRevolutions;
				return result;
			}
			set
			{
				m_NumberRevolutions = value;
			}
		}

		public double TaperAngle
		{
			get
			{
				double result = m_TaperAngle;
				return result;
			}
			set
			{
				m_TaperAngle = value;
			}
		}

		public double Pitch
		{
			get
			{
				double result = m_Pitch;
				return result;
			}
			set
			{
				m_Pitch = value;
			}
		}

		public double RotationAngle
		{
			get
			{
				double result = m_RotationAngle;
				return result;
			}
			set
			{
				m_RotationAngle = value;
			}
		}

		public bool ClockwiseRotation
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_ClockwiseRotation;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_ClockwiseRotation = value;
			}
		}
	}
	/// <summary>
	/// Lettering inputs. In default(LetterCreationData) the three string fields are null.
	/// </summary>
	public struct LetterCreationData
	{
		private string m_LetterText;

		private FontModeType m_FontMode;

		private FontAlignmentType m_FontAlignment;

		private double m_FontHeight;

		private double m_FontRadius;

		private double m_FontSpacing;

		private Point3D m_StartingPoint;

		private string m_FontFolder;

		private string m_TrueTypeFontName;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result = obj is LetterCreationData && Equals(this, (LetterCreationData)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(LetterCreationData item1, LetterCreationData item2)
		{
			bool result = false;
			bool equal;
			Point3D startingPoint;
			string letterText = item2.LetterText;
			// String == is ordinal and case-sensitive, so "Text" and "text" differ. Two null texts
			// compare equal.
			if (item1.LetterText == letterText && item1.FontMode == item2.FontMode && item1.FontAlignment == item2.FontAlignment && Module1.abs(item1.FontHeight - item2.FontHeight) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.FontRadius - item2.FontRadius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.FontSpacing - item2.FontSpacing) < Dorriria.IO.SettingsManager.SystemTolerance && item1.FontFolder == item2.FontFolder && item1.TrueTypeFontName == item2.TrueTypeFontName)
			{
				startingPoint = item2.StartingPoint;
				if (item1.StartingPoint == startingPoint)
				{
					result = true;
				}
			}
			equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(LetterCreationData item1, LetterCreationData item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(LetterCreationData item1, LetterCreationData item2)
		{
			return !Equals(item1, item2);
		}

		public string LetterText
		{
			get
			{
				string result = m_LetterText;
				return result;
			}
			set
			{
				m_LetterText = value;
			}
		}

		public FontModeType FontMode
		{
			get
			{
				FontModeType result = m_FontMode;
				return result;
			}
			set
			{
				m_FontMode = value;
			}
		}

		public string TrueTypeFontName
		{
			get
			{
				string result = m_TrueTypeFontName;
				return result;
			}
			set
			{
				m_TrueTypeFontName = value;
			}
		}

		public FontAlignmentType FontAlignment
		{
			get
			{
				FontAlignmentType result = m_FontAlignment;
				return result;
			}
			set
			{
				m_FontAlignment = value;
			}
		}

		public double FontHeight
		{
			get
			{
				double result = m_FontHeight;
				return result;
			}
			set
			{
				m_FontHeight = value;
			}
		}

		public double FontRadius
		{
			get
			{
				double result = m_FontRadius;
				return result;
			}
			set
			{
				m_FontRadius = value;
			}
		}

		public double FontSpacing
		{
			get
			{
				double result = m_FontSpacing;
				return result;
			}
			set
			{
				m_FontSpacing = value;
			}
		}

		public Point3D StartingPoint
		{
			get
			{
				Point3D result = m_StartingPoint;
				return result;
			}
			set
			{
				m_StartingPoint = value;
			}
		}

		public string FontFolder
		{
			get
			{
				string result = m_FontFolder;
				return result;
			}
			set
			{
				m_FontFolder = value;
			}
		}
	}
	/// <summary>
	/// Four flags only. They are compared exactly field by field, with no tolerance involved.
	/// </summary>
	public struct BoundingBoxCommonParams
	{
		private bool m_CreateLinesArcs;

		private bool m_CreatePoints;

		private bool m_CreateCenterPoint;

		private bool m_CreateSolid;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result = obj is BoundingBoxCommonParams && Equals(this, (BoundingBoxCommonParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(BoundingBoxCommonParams item1, BoundingBoxCommonParams item2)
		{
			bool result = false;
			// Reads the fields directly instead of the properties. The result is the same, since
			// each getter returns its field unchanged.
			if (item1.m_CreateLinesArcs == item2.m_CreateLinesArcs && item1.m_CreatePoints == item2.m_CreatePoints && item1.m_CreateCenterPoint == item2.m_CreateCenterPoint && item1.m_CreateSolid == item2.m_CreateSolid)
			{
				result = true;
			}
			bool equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(BoundingBoxCommonParams item1, BoundingBoxCommonParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(BoundingBoxCommonParams item1, BoundingBoxCommonParams item2)
		{
			return !Equals(item1, item2);
		}

		public bool CreateLinesArcs
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreateLinesArcs;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreateLinesArcs = value;
			}
		}

		public bool CreatePoints
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreatePoints;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreatePoints = value;
			}
		}

		public bool CreateCenterPoint
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreateCenterPoint;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreateCenterPoint = value;
			}
		}

		public bool CreateSolid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreateSolid;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreateSolid = value;
			}
		}
	}
	/// <summary>
	/// Cylindrical expansion. The three distances are compared within SystemTolerance, while
	/// AxisDirection and CenterOnAxis must match exactly.
	/// </summary>
	public struct BoundingBoxCylindricalParams
	{
		private double m_ExpandRadius;

		private double m_ExpandLengthMinus;

		private double m_ExpandLengthPlus;

		private CylindricalBoundingBoxAxisType m_AxisDirection;

		private bool m_CenterOnAxis;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result = obj is BoundingBoxCylindricalParams && Equals(this, (BoundingBoxCylindricalParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(BoundingBoxCylindricalParams item1, BoundingBoxCylindricalParams item2)
		{
			bool result = false;
			// Every distance must be within tolerance and both the axis and the flag must match,
			// or the result stays false.
			if (Module1.abs(item1.ExpandRadius - item2.ExpandRadius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandLengthMinus - item2.ExpandLengthMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandLengthPlus - item2.ExpandLengthPlus) < Dorriria.IO.SettingsManager.SystemTolerance && item1.AxisDirection == item2.AxisDirection && item1.CenterOnAxis == item2.CenterOnAxis)
			{
				result = true;
			}
			bool equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(BoundingBoxCylindricalParams item1, BoundingBoxCylindricalParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(BoundingBoxCylindricalParams item1, BoundingBoxCylindricalParams item2)
		{
			return !Equals(item1, item2);
		}

		public double ExpandRadius
		{
			get
			{
				double result = m_ExpandRadius;
				return result;
			}
			set
			{
				m_ExpandRadius = value;
			}
		}

		public double ExpandLengthMinus
		{
			get
			{
				double result = m_ExpandLengthMinus;
				return result;
			}
			set
			{
				m_ExpandLengthMinus = value;
			}
		}

		public double ExpandLengthPlus
		{
			get
			{
				double result = m_ExpandLengthPlus;
				return result;
			}
			set
			{
				m_ExpandLengthPlus = value;
			}
		}

		public CylindricalBoundingBoxAxisType AxisDirection
		{
			get
			{
				CylindricalBoundingBoxAxisType result = m_AxisDirection;
				return result;
			}
			set
			{
				m_AxisDirection = value;
			}
		}

		public bool CenterOnAxis
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CenterOnAxis;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CenterOnAxis = value;
			}
		}
	}
	/// <summary>
	/// Six per-side expansions, all compared within SystemTolerance with no exact fields.
	/// </summary>
	public struct BoundingBoxRectangularParams
	{
		private double m_ExpandXMinus;

		private double m_ExpandXPlus;

		private double m_ExpandYMinus;

		private double m_ExpandYPlus;

		private double m_ExpandZMinus;

		private double m_ExpandZPlus;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result = obj is BoundingBoxRectangularParams && Equals(this, (BoundingBoxRectangularParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(BoundingBoxRectangularParams item1, BoundingBoxRectangularParams item2)
		{
			bool result = false;
			if (Module1.abs(item1.ExpandXMinus - item2.ExpandXMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandXPlus - item2.ExpandXPlus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandYMinus - item2.ExpandYMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandYPlus - item2.ExpandYPlus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandZMinus - item2.ExpandZMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandZPlus - item2.ExpandZPlus) < Dorriria.IO.SettingsManager.SystemTolerance)
			{
				result = true;
			}
			bool equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(BoundingBoxRectangularParams item1, BoundingBoxRectangularParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(BoundingBoxRectangularParams item1, BoundingBoxRectangularParams item2)
		{
			return !Equals(item1, item2);
		}

		public double ExpandXMinus
		{
			get
			{
				double result = m_ExpandXMinus;
				return result;
			}
			set
			{
				m_ExpandXMinus = value;
			}
		}

		public double ExpandXPlus
		{
			get
			{
				double result = m_ExpandXPlus;
				return result;
			}
			set
			{
				m_ExpandXPlus = value;
			}
		}

		public double ExpandYMinus
		{
			get
			{
				double result = m_ExpandYMinus;
				return result;
			}
			set
			{
				m_ExpandYMinus = value;
			}
		}

		public double ExpandYPlus
		{
			get
			{
				double result = m_ExpandYPlus;
				return result;
			}
			set
			{
				m_ExpandYPlus = value;
			}
		}

		public double ExpandZMinus
		{
			get
			{
				double result = m_ExpandZMinus;
				return result;
			}
			set
			{
				m_ExpandZMinus = value;
			}
		}

		public double ExpandZPlus
		{
			get
			{
				double result = m_ExpandZPlus;
				return result;
			}
			set
			{
				m_ExpandZPlus = value;
			}
		}
	}
	/// <summary>
	/// This is a class with no Equals override, so == compares references, and two instances
	/// holding the same settings are unequal. Unlike the other classes, the unit system is chosen
	/// by the caller.
	/// </summary>
	public class BreakManyPiecesParameters
	{
		private bool m_Curves;

		private SegmentationMethod m_Method;

		private int m_Number;

		private double m_Tolerance;

		private double m_ExactDistance;

		private double m_RoundedDistance;

		private PostBreakAction m_Dispose;

		/// <summary>
		/// metric comes from the caller rather than Module1.IsMetric(), and tol is stored unchanged
		/// as Tolerance.
		/// </summary>
		public BreakManyPiecesParameters([MarshalAs(UnmanagedType.U1)] bool metric, double tol)
		{
			Curves = false;
			Method = SegmentationMethod.Number;
			// Five pieces pairs with the default Method of SegmentationMethod.Number.
			Number = 5;
			Tolerance = tol;
			// Metric gives 0.5 and inch gives 0.1 for both ExactDistance and RoundedDistance. The
			// selection is repeated for each, so editing one branch does not change the other
			// default.
			double distance;
			if (metric)
			{
				distance = 0.5;
			}
			else
			{
				distance = 0.1;
			}
			ExactDistance = distance;
			if (metric)
			{
				distance = 0.5;
			}
			else
			{
				distance = 0.1;
			}
			RoundedDistance = distance;
			Dispose = PostBreakAction.Delete;
		}

		public bool Curves
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_Curves;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_Curves = value;
			}
		}

		public SegmentationMethod Method
		{
			get
			{
				SegmentationMethod result = m_Method;
				return result;
			}
			set
			{
				m_Method = value;
			}
		}

		public int Number
		{
			get
			{
				int result = m_Number;
				return result;
			}
			set
			{
				m_Number = value;
			}
		}

		public double Tolerance
		{
			get
			{
				double result = m_Tolerance;
				return result;
			}
			set
			{
				m_Tolerance = value;
			}
		}

		public double ExactDistance
		{
			get
			{
				double result = m_ExactDistance;
				return result;
			}
			set
			{
				m_ExactDistance = value;
			}
		}

		public double RoundedDistance
		{
			get
			{
				double result = m_RoundedDistance;
				return result;
			}
			set
			{
				m_RoundedDistance = value;
			}
		}

		public PostBreakAction Dispose
		{
			get
			{
				PostBreakAction result = m_Dispose;
				return result;
			}
			set
			{
				m_Dispose = value;
			}
		}
	}
	/// <summary>
	/// Defaults depend on Module1.IsMetric() at construction time, so an existing instance does not
	/// follow a later change of units.
	/// </summary>
	public class OffsetChainParameters
	{
		private ResultMethod m_Method;

		private int m_Number;

		private double m_Distance;

		private double m_Depth;

		private double m_Angle;

		private DepthMethod m_Style;

		private TranslateDirection m_Direction;

		private bool m_ModifyCorners;

		private FilletCornerStyle m_CornerStyle;

		private bool m_UseInfiniteLookAhead;

		private double m_Tolerance;

		private double m_MaximumDepth;

		private bool m_UseNewAttributeColor;

		private bool m_UseNewAttributeLevel;

		private int m_Color;

		private int m_Level;

		private bool m_SeparateByLevel;

		public OffsetChainParameters()
		{
			Method = ResultMethod.Copy;
			Number = 1;
			// Metric gives 5.0 and inch gives 0.5.
			double distance;
			if (Module1.IsMetric())
			{
				distance = 5.0;
			}
			else
			{
				distance = 0.5;
			}
			Distance = distance;
			// Depth and Angle start at zero in both unit systems.
			Depth = 0.0;
			Angle = 0.0;
			Style = DepthMethod.Incremental;
			Direction = TranslateDirection.DefinedSide;
			ModifyCorners = true;
			CornerStyle = FilletCornerStyle.Sharp;
			UseInfiniteLookAhead = true;
			// Tolerance and MaximumDepth get the same numbers in either unit system, unlike
			// Distance.
			Tolerance = 0.001;
			MaximumDepth = 0.005;
			UseNewAttributeColor = false;
			UseNewAttributeLevel = false;
			// Copies the current main color and level into int fields. A later change to
			// SettingsManager does not reach an instance that already exists.
			Color = Dorriria.IO.SettingsManager.MainColor;
			Level = Dorriria.IO.SettingsManager.MainLevel;
			SeparateByLevel = false;
		}

		public ResultMethod Method
		{
			get
			{
				ResultMethod result = m_Method;
				return result;
			}
			set
			{
				m_Method = value;
			}
		}

		public int Number
		{
			get
			{
				int result = m_Number;
				return result;
			}
			set
			{
				m_Number = value;
			}
		}

		public double Distance
		{
			get
			{
				double result = m_Distance;
				return result;
			}
			set
			{
				m_Distance = value;
			}
		}

		public double Depth
		{
			get
			{
				double result = m_Depth;
				return result;
			}
			set
			{
				m_Depth = value;
			}
		}

		public double Angle
		{
			get
			{
				double result = m_Angle;
				return result;
			}
			set
			{
				m_Angle = value;
			}
		}

		public DepthMethod Style
		{
			get
			{
				DepthMethod result = m_Style;
				return result;
			}
			set
			{
				m_Style = value;
			}
		}

		public TranslateDirection Direction
		{
			get
			{
				TranslateDirection result = m_Direction;
				return result;
			}
			set
			{
				m_Direction = value;
			}
		}

		public bool ModifyCorners
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_ModifyCorners;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_ModifyCorners = value;
			}
		}

		public FilletCornerStyle CornerStyle
		{
			get
			{
				FilletCornerStyle result = m_CornerStyle;
				return result;
			}
			set
			{
				m_CornerStyle = value;
			}
		}

		public bool UseInfiniteLookAhead
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_UseInfiniteLookAhead;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_UseInfiniteLookAhead = value;
			}
		}

		public double Tolerance
		{
			get
			{
				double result = m_Tolerance;
				return result;
			}
			set
			{
				m_Tolerance = value;
			}
		}

		public double MaximumDepth
		{
			get
			{
				double result = m_MaximumDepth;
				return result;
			}
			set
			{
				m_MaximumDepth = value;
			}
		}

		public bool UseNewAttributeColor
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_UseNewAttributeColor;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_UseNewAttributeColor = value;
			}
		}

		public bool UseNewAttributeLevel
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_UseNewAttributeLevel;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_UseNewAttributeLevel = value;
			}
		}

		public int Color
		{
			get
			{
				int result = m_Color;
				return result;
			}
			set
			{
				m_Color = value;
			}
		}

		public int Level
		{
			get
			{
				int result = m_Level;
				return result;
			}
			set
			{
				m_Level = value;
			}
		}

		public bool SeparateByLevel
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_SeparateByLevel;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_SeparateByLevel = value;
			}
		}
	}
	/// <summary>
	/// Roll inputs. Units are taken from Module1.IsMetric() when the instance is built.
	/// </summary>
	public class XFormRollParameters
	{
		private RollResultMethod m_Method;

		private RollMode m_Mode;

		private RollAxisDefinition m_Axis;

		private RollDirection m_Direction;

		private double m_Radius;

		private double m_DegreeTolerance;

		private double m_CylinderAngle;

		private bool m_UseAssociatedPoints;

		private bool m_UseAlignment;

		private Point3D m_AlignmentFromPoint;

		private Point3D m_AlignmentToPoint;

		private Point3D m_AssociatedFromPoint;

		private Point3D m_AssociatedToPoint;

		private RollResultGeometry m_ResultGeometry;

		private int m_Level;

		private int m_Color;

		public XFormRollParameters()
		{
			Method = RollResultMethod.Copy;
			Mode = RollMode.Roll;
			Axis = RollAxisDefinition.X;
			Direction = RollDirection.Clockwise;
			double radius;
			// Metric gives 12.5 and inch gives 0.5. Since 0.5 inch is 12.7, the two defaults are
			// close but not exact conversions of each other.
			if (Module1.IsMetric())
			{
				radius = 12.5;
			}
			else
			{
				radius = 0.5;
			}
			Radius = radius;
			// Set to 0.5 regardless of the unit system.
			DegreeTolerance = 0.5;
			CylinderAngle = 0.0;
			// The associated points start at the origin while UseAssociatedPoints is false.
			// AlignmentFromPoint and AlignmentToPoint are never assigned here and UseAlignment
			// stays false, so all three keep their field defaults.
			UseAssociatedPoints = false;
			Point3D toPoint;
			Point3D fromPoint = new Point3D(0.0, 0.0, 0.0);
			AssociatedFromPoint = fromPoint;
			toPoint = new Point3D(0.0, 0.0, 0.0);
			AssociatedToPoint = toPoint;
			ResultGeometry = RollResultGeometry.LinesAndArcs;
			// Level and Color both start at -1, rather than at the SettingsManager main values
			// that OffsetChainParameters copies.
			Level = -1;
			Color = -1;
		}

		public RollResultMethod Method
		{
			get
			{
				RollResultMethod result = m_Method;
				return result;
			}
			set
			{
				m_Method = value;
			}
		}

		public RollMode Mode
		{
			get
			{
				RollMode result = m_Mode;
				return result;
			}
			set
			{
				m_Mode = value;
			}
		}

		public RollAxisDefinition Axis
		{
			get
			{
				RollAxisDefinition result = m_Axis;
				return result;
			}
			set
			{
				m_Axis = value;
			}
		}

		public RollDirection Direction
		{
			get
			{
				RollDirection result = m_Direction;
				return result;
			}
			set
			{
				m_Direction = value;
			}
		}

		public double Radius
		{
			get
			{
				double result = m_Radius;
				return result;
			}
			set
			{
				m_Radius = value;
			}
		}

		public double DegreeTolerance
		{
			get
			{
				double result = m_DegreeTolerance;
				return result;
			}
			set
			{
				m_DegreeTolerance = value;
			}
		}

		public double CylinderAngle
		{
			get
			{
				double result = m_CylinderAngle;
				return result;
			}
			set
			{
				m_CylinderAngle = value;
			}
		}

		public bool UseAssociatedPoints
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_UseAssociatedPoints;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_UseAssociatedPoints = value;
			}
		}

		public bool UseAlignment
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_UseAlignment;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_UseAlignment = value;
			}
		}

		public Point3D AlignmentFromPoint
		{
			get
			{
				Point3D result = m_AlignmentFromPoint;
				return result;
			}
			set
			{
				m_AlignmentFromPoint = value;
			}
		}

		public Point3D AlignmentToPoint
		{
			get
			{
				Point3D result = m_AlignmentToPoint;
				return result;
			}
			set
			{
				m_AlignmentToPoint = value;
			}
		}

		public Point3D AssociatedFromPoint
		{
			get
			{
				Point3D result = m_AssociatedFromPoint;
				return result;
			}
			set
			{
				m_AssociatedFromPoint = value;
			}
		}

		public Point3D AssociatedToPoint
		{
			get
			{
				Point3D result = m_AssociatedToPoint;
				return result;
			}
			set
			{
				m_AssociatedToPoint = value;
			}
		}

		public RollResultGeometry ResultGeometry
		{
			get
			{
				RollResultGeometry result = m_ResultGeometry;
				return result;
			}
			set
			{
				m_ResultGeometry = value;
			}
		}

		public int Level
		{
			get
			{
				int result = m_Level;
				return result;
			}
			set
			{
				m_Level = value;
			}
		}

		public int Color
		{
			get
			{
				int result = m_Color;
				return result;
			}
			set
			{
				m_Color = value;
			}
		}
	}
}
