/*
 * Holds the options for a projection operation as plain read-write properties with no validation,
 * so any value, including zero or negative numbers, is stored as given. The constructor fills in a
 * starting value for the options it sets and reads the metric flag once from Module1.IsMetric at
 * that moment. Several options come in pairs of a flag and a value, such as UseMaximumDistance
 * with MaximumDistance. The two halves of each pair are set independently of each other. Each bool
 * accessor carries MarshalAs U1, so the value crosses into unmanaged code as a single byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorriria.GeometryUtility.Types
{
	public class XFormProjectParameters
	{
		/// <summary>
		/// Backing fields, one per property. Each getter returns its field's current value and each
		/// setter overwrites it with no side effects on other fields.
		/// </summary>
		private ProjectResultMethod method;

		private ProjectMethod projectBy;

		private double distance;

		private double tolerance;

		private ProjectDirection direction;

		private bool findMultiples;

		private bool useMaximumDistance;

		private double maximumDistance;

		private bool joinResults;

		private double joinTolerance;

		private ProjectCreationMethod creationMethod;

		private bool enablePointsLines;

		private bool projectPoints;

		private bool projectLines;

		private bool projectLineDirection;

		private double lineLength;

		private bool outputToFile;

		private OutputFormat format;

		private bool autoPreview;

		private bool useNewAttributeColor;

		private bool useNewAttributeLevel;

		private int color;

		private int level;

		private bool metric;

		private double surfStepChordDevTol;

		public ProjectResultMethod Method
		{
			get
			{
				ProjectResultMethod result = method;
				return result;
			}
			set
			{
				method = value;
			}
		}

		public ProjectMethod ProjectBy
		{
			get
			{
				ProjectMethod result = projectBy;
				return result;
			}
			set
			{
				projectBy = value;
			}
		}

		public double Distance
		{
			get
			{
				double result = distance;
				return result;
			}
			set
			{
				distance = value;
			}
		}

		public double Tolerance
		{
			get
			{
				double result = tolerance;
				return result;
			}
			set
			{
				tolerance = value;
			}
		}

		public ProjectDirection Direction
		{
			get
			{
				ProjectDirection result = direction;
				return result;
			}
			set
			{
				direction = value;
			}
		}

		public bool FindMultiples
		{
			// U1 marshals the bool as one byte, in place of the four-byte default used for
			// interop. The same pair of attributes repeats on every bool property below.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = findMultiples;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				findMultiples = value;
			}
		}

		public bool UseMaximumDistance
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = useMaximumDistance;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				useMaximumDistance = value;
			}
		}

		public double MaximumDistance
		{
			get
			{
				double result = maximumDistance;
				return result;
			}
			set
			{
				maximumDistance = value;
			}
		}

		public bool JoinResults
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = joinResults;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				joinResults = value;
			}
		}

		public double JoinTolerance
		{
			get
			{
				double result = joinTolerance;
				return result;
			}
			set
			{
				joinTolerance = value;
			}
		}

		public ProjectCreationMethod CreationMethod
		{
			get
			{
				ProjectCreationMethod result = creationMethod;
				return result;
			}
			set
			{
				creationMethod = value;
			}
		}

		public bool EnablePointsLines
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = enablePointsLines;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				enablePointsLines = value;
			}
		}

		public bool ProjectPoints
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = projectPoints;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				projectPoints = value;
			}
		}

		public bool ProjectLines
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = projectLines;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				projectLines = value;
			}
		}

		public bool ProjectLineDirection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = projectLineDirection;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				projectLineDirection = value;
			}
		}

		public double LineLength
		{
			get
			{
				double result = lineLength;
				return result;
			}
			set
			{
				lineLength = value;
			}
		}

		public bool OutputToFile
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = outputToFile;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				outputToFile = value;
			}
		}

		public OutputFormat Format
		{
			get
			{
				OutputFormat result = format;
				return result;
			}
			set
			{
				format = value;
			}
		}

		public bool AutoPreview
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = autoPreview;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				autoPreview = value;
			}
		}

		public bool UseNewAttributeColor
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = useNewAttributeColor;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				useNewAttributeColor = value;
			}
		}

		public bool UseNewAttributeLevel
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = useNewAttributeLevel;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				useNewAttributeLevel = value;
			}
		}

		public int Color
		{
			get
			{
				int result = color;
				return result;
			}
			set
			{
				color = value;
			}
		}

		public int Level
		{
			get
			{
				int result = level;
				return result;
			}
			set
			{
				level = value;
			}
		}

		public bool Metric
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = metric;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				metric = value;
			}
		}

		public double SurfStepChordDevTol
		{
			get
			{
				double result = surfStepChordDevTol;
				return result;
			}
			set
			{
				surfStepChordDevTol = value;
			}
		}

		public XFormProjectParameters()
		{
			Method = ProjectResultMethod.Copy;
			ProjectBy = ProjectMethod.Distance;
			Distance = 0.0;
			Tolerance = 0.001;
			Direction = ProjectDirection.View;
			FindMultiples = true;
			UseMaximumDistance = false;
			// Math.Abs of a positive constant returns it unchanged, so MaximumDistance starts at
			// 0.1 while UseMaximumDistance is false.
			MaximumDistance = System.Math.Abs(0.1);
			JoinResults = false;
			// JoinTolerance likewise starts at 0.01 while JoinResults is false.
			JoinTolerance = System.Math.Abs(0.01);
			CreationMethod = ProjectCreationMethod.OneToOne;
			EnablePointsLines = false;
			ProjectPoints = false;
			ProjectLineDirection = false;
			// LineLength starts at 1.0 even though EnablePointsLines, ProjectPoints and
			// ProjectLineDirection all start false.
			LineLength = 1.0;
			OutputToFile = false;
			Format = OutputFormat.APT;
			AutoPreview = true;
			UseNewAttributeColor = false;
			UseNewAttributeLevel = false;
			// Color and Level both start at -1 while UseNewAttributeColor and UseNewAttributeLevel
			// are false. Each flag and its value remain separate settings.
			Color = -1;
			Level = -1;
			// This value is read only once, at construction. A later change in what
			// Module1.IsMetric returns does not update this instance, so callers must set Metric
			// themselves to follow such a change.
			Metric = Module1.IsMetric();
			// Starts at 0.001, the same number as Tolerance, but the two are separate fields, and
			// changing one leaves the other as it is.
			SurfStepChordDevTol = System.Math.Abs(0.001);
		}
	}
}
