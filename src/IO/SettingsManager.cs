/*
 * Exposes host application settings as static properties on a class with no instance state. Some
 * properties read and write host variables directly through unmanaged pointers. Others go through
 * Module1 helpers for units and the colour table. No value is cached in this class, so every get
 * reads the host again.
 */
using System.Runtime.InteropServices;
using Dorriria.IO.Types;
using Dorriria.Support;

#nullable enable
namespace Dorriria.IO
{
	public sealed class SettingsManager
	{
		/// <summary>
		/// Reads and writes the host integer through a pointer, with no range check on the value
		/// set.
		/// </summary>
		public static unsafe int MainLevel
		{
			get
			{
				return *Module1.__imp_main_level;
			}
			set
			{
				*Module1.__imp_main_level = value;
			}
		}

		/// <summary>
		/// The host's system tolerance: values closer than this are taken as equal.
		/// </summary>
		public static unsafe double SystemTolerance
		{
			get
			{
				return *Module1.__imp_system_tolerance;
			}
			set
			{
				*Module1.__imp_system_tolerance = value;
			}
		}

		/// <summary>
		/// The getter asks the host whether units are metric. The setter passes the flag to
		/// SetUnits instead of writing a variable.
		/// </summary>
		public static bool Metric
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.IsMetric();
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.SetUnits(value, true);
			}
		}

		public static unsafe bool ImportPolylinesAsNurbs
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The host flag is a single byte. Any nonzero value reads as true, and the setter
				// writes only 1 or 0.
				return *(sbyte*)Module1.__imp_convImportPolylinesAsLinearNURBs != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				*(sbyte*)Module1.__imp_convImportPolylinesAsLinearNURBs = (sbyte)(value ? 1 : 0);
			}
		}

		public static int MainColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Wireframe);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Wireframe, value);
			}
		}

		public static int SurfaceFrontColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.SurfaceFront);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.SurfaceFront, value);
			}
		}

		public static int SurfaceEdgeColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.SurfaceEdge);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.SurfaceEdge, value);
			}
		}

		public static int SolidsColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Solid);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Solid, value);
			}
		}

		public static int GroupColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Group);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Group, value);
			}
		}

		public static int ResultColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Result);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Result, value);
			}
		}

		public static int SelectColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Select);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Select, value);
			}
		}

		public static int LiveEntityColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.LiveEntity);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.LiveEntity, value);
			}
		}

		public static int AxisColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Axis);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Axis, value);
			}
		}

		/// <summary>
		/// Unlike the other colours, this one lives in its own host variable, not in the colour
		/// table. The setter writes only one byte and silently ignores indexes that
		/// IsValidColorIndex rejects.
		/// </summary>
		public static unsafe int PlaneColor
		{
			get
			{
				return *Module1.__imp_defaultPlaneColor;
			}
			set
			{
				if (Module1.IsValidColorIndex(value))
				{
					*(sbyte*)Module1.__imp_defaultPlaneColor = (sbyte)value;
				}
			}
		}

		public static int BackgroundColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Background);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Background, value);
			}
		}

		/// <summary>
		/// Uses the same Background slot as BackgroundColor, so setting either one changes both.
		/// </summary>
		public static int GradientBackgroundStartColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.Background);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.Background, value);
			}
		}

		public static int GradientBackgroundEndColor
		{
			get
			{
				return Module1.ReadColorIndex(Colors.ColorId.BackgroundGradientEnd);
			}
			set
			{
				Module1.WriteColorIndex(Colors.ColorId.BackgroundGradientEnd, value);
			}
		}

		/// <summary>
		/// Off is held by the host's gradient-enabled flag, not by a direction value. The getter
		/// returns Off whenever gradients are disabled, whatever direction is stored. Setting Off
		/// only clears the flag and leaves the stored direction as it was.
		/// </summary>
		public static unsafe GradientOption GradientBackground
		{
			get
			{
				GradientOption result;
				if (Module1.UseGradientBkgnd())
				{
					result = (GradientOption)(*Module1.__imp_gradient_direction);
				}
				else
				{
					result = GradientOption.Off;
				}
				return result;
			}
			set
			{
				if (value == GradientOption.Off)
				{
					Module1.SetUseGradientBkgnd(false);
				}
				else
				{
					Module1.SetUseGradientBkgnd(true);
					*(short*)Module1.__imp_gradient_direction = (short)value;
				}
			}
		}

		public static unsafe bool ConstructionView3D
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (*(sbyte*)Module1.__imp_constr_view_is_3d != 0)
				{
					return true;
				}
				return false;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				*(sbyte*)Module1.__imp_constr_view_is_3d = (sbyte)(value ? 1 : 0);
				// The refresh comes after the write so the status bar reads the updated flag.
				Module1.RefreshStatusBar();
			}
		}

		/// <summary>
		/// The constructor is private because the class has only static members.
		/// </summary>
		private SettingsManager()
		{
		}
	}
}
