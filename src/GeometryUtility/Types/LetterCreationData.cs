/*
 * Holds what is needed to create lettering: the text, font kind, alignment, height, radius,
 * spacing, starting point, font folder and TrueType font name. Equality compares the three strings
 * by value, the two enum settings exactly, the three sizes within SettingsManager.SystemTolerance
 * and the starting point with Point3D's == operator; the object overload and both operators reach
 * the same static Equals.
 */
using System.Runtime.InteropServices;
using Dorriria.Math;

namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// In a default instance the three strings are null; string == treats two nulls as equal but a
	/// null as different from an empty string.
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
			// The string fields use C#'s ordinal, case-sensitive ==, so font names that differ
			// only in letter case make the instances unequal; each double passes only while
			// Module1.abs of its difference is strictly below SettingsManager.SystemTolerance.
			if (item1.LetterText == letterText && item1.FontMode == item2.FontMode && item1.FontAlignment == item2.FontAlignment && Module1.abs(item1.FontHeight - item2.FontHeight) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.FontRadius - item2.FontRadius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.FontSpacing - item2.FontSpacing) < Dorriria.IO.SettingsManager.SystemTolerance && item1.FontFolder == item2.FontFolder && item1.TrueTypeFontName == item2.TrueTypeFontName)
			{
				// The starting point is compared only after every other field matches, so result
				// stays false whenever any earlier test fails.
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
}
