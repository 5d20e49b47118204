/*
 * Describes a tool holder as plain data. A Holder has names, an overall height, a maximum diameter
 * and a list of segments, and each segment gives an upper diameter, a lower diameter and a height.
 * The outer class only groups these types, and its private constructor keeps it from being
 * created.
 */
using System.Collections.Generic;
using Dorriria.Support;

namespace Dorriria.Database
{
	public class ToolHolder
	{
		public class Holder
		{
			public int HolderSegmentsCount;

			public List<HolderSegment> HolderSegments;

			public string HolderName;

			public string HolderLibName;

			public double OverallHeight;

			public double MaxDiameter;

			public Holder()
			{
				HolderSegmentsCount = 0;
				HolderSegments = new List<HolderSegment>();
				HolderName = string.Empty;
				HolderLibName = string.Empty;
				OverallHeight = 0.0;
				MaxDiameter = 0.0;
			}
		}

		public class HolderSegment
		{
			public double DiaUpper;

			public double DiaLower;

			public double Height;
		}

		private ToolHolder()
		{
		}
	}
}
