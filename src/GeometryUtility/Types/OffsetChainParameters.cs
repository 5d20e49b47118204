/*
 * Holds the settings for offsetting a chain, from how many results and how far apart to corner
 * handling, depth, tolerance and the colour and level of the results. Its only constructor fills
 * each field with a starting value, some taken from the unit system and from SettingsManager, so
 * the defaults reflect the settings at construction and do not follow later changes. Being a
 * class, one instance is shared by reference among its holders.
 */
using System.Runtime.InteropServices;

namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// Each setter stores its value as given with no range check, so whatever is assigned, such as
	/// a zero Number or a negative Distance, reaches the code that reads it unchanged.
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

		/// <summary>
		/// Only Distance depends on units: when Module1.IsMetric() is true it starts at 5.0,
		/// otherwise at 0.5, while Tolerance 0.001 and MaximumDepth 0.005 are fixed whatever the
		/// units.
		/// </summary>
		public OffsetChainParameters()
		{
			Method = ResultMethod.Copy;
			Number = 1;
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
			Depth = 0.0;
			Angle = 0.0;
			Style = DepthMethod.Incremental;
			Direction = TranslateDirection.DefinedSide;
			ModifyCorners = true;
			CornerStyle = FilletCornerStyle.Sharp;
			UseInfiniteLookAhead = true;
			Tolerance = 0.001;
			MaximumDepth = 0.005;
			// Both new-attribute flags start false, yet Color and Level are still filled from
			// SettingsManager.MainColor and MainLevel as read now, so turning a flag on later
			// finds those values already in place unless they are set anew.
			UseNewAttributeColor = false;
			UseNewAttributeLevel = false;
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
}
