/*
 * Carries the settings of a roll or unroll transform as plain properties, with no checks on the
 * values set. The constructor fills in defaults, picking the radius by whether Module1.IsMetric()
 * reports metric units.
 */
using System.Runtime.InteropServices;
using Dorriria.Math;

namespace Dorriria.GeometryUtility.Types
{
	public class XFormRollParameters
	{
		private RollResultMethod m_Method;

		private RollMode m_Mode;

		private RollAxisDefinition m_Axis;

		private RollDirection m_Direction;

		private double m_Radius;

		private double m_DegreeTolerance;

		private double m_CylinderAngle;

		/// <summary>
		/// Selects whether AssociatedFromPoint and AssociatedToPoint apply; it defaults to false.
		/// </summary>
		private bool m_UseAssociatedPoints;

		private bool m_UseAlignment;

		/// <summary>
		/// The constructor never sets the alignment points or UseAlignment, so they start at the
		/// struct default: points at the origin and UseAlignment false.
		/// </summary>
		private Point3D m_AlignmentFromPoint;

		private Point3D m_AlignmentToPoint;

		private Point3D m_AssociatedFromPoint;

		private Point3D m_AssociatedToPoint;

		private RollResultGeometry m_ResultGeometry;

		private int m_Level;

		private int m_Color;

		/// <summary>
		/// Gives defaults: Copy, Roll, X axis, Clockwise, a 0.5 degree tolerance, no cylinder
		/// angle, line-and-arc output, and -1 for both Level and Color.
		/// </summary>
		public XFormRollParameters()
		{
			Method = RollResultMethod.Copy;
			Mode = RollMode.Roll;
			Axis = RollAxisDefinition.X;
			Direction = RollDirection.Clockwise;
			// A metric setup gets 12.5 as the radius, any other gets 0.5; the value is assigned
			// once, after the branch.
			double radius;
			if (Module1.IsMetric())
			{
				radius = 12.5;
			}
			else
			{
				radius = 0.5;
			}
			Radius = radius;
			DegreeTolerance = 0.5;
			CylinderAngle = 0.0;
			UseAssociatedPoints = false;
			// Both associated points are set to the origin even though UseAssociatedPoints is
			// false, so reading them before setting them gives (0, 0, 0).
			Point3D toPoint;
			Point3D fromPoint = new Point3D(0.0, 0.0, 0.0);
			AssociatedFromPoint = fromPoint;
			toPoint = new Point3D(0.0, 0.0, 0.0);
			AssociatedToPoint = toPoint;
			ResultGeometry = RollResultGeometry.LinesAndArcs;
			// Level and Color start at -1; IsValidColorIndex treats -1 as outside its 0 to 255
			// range.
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
