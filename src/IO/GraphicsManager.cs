using System;
using System.Runtime.InteropServices;
using Dorriria.Support;

namespace Dorriria.IO
{
    /// <summary>
    /// Provides access to the Dorriria Graphics Window, enabling management
    /// of graphics colors and refresh of graphics.  This class can not be
    /// instantiated.
    /// </summary>
    /// <example>
    /// This example unfits and repaints
    /// the graphics window.
    /// <code>
    /// GraphicsManager.UnzoomScreen();
    /// GraphicsManager.Repaint();
    /// </code>
    /// </example>
    public sealed partial class GraphicsManager
    {
        /// <summary>
        /// The private constructor keeps callers from creating instances, so every member here is
        /// static and acts on the single graphics window.
        /// </summary>
        private GraphicsManager()
        { 
        }

        /// <summary>
        /// This method causes the Dorriria Graphics Window to 'zoom in' to show
        /// all geometry that would fit into a rectangular locus demarcated by the
        /// upper left coordinate and lower right coordinate.
        /// </summary>
        public static void FitScreen(Math.Point2D UpperLeft, Math.Point2D LowerRight)
        {
            // Only the x and y of each corner are passed on, so the rectangle is always taken in
            // screen plane coordinates.
            FitScreen(UpperLeft.x, UpperLeft.y, LowerRight.x, LowerRight.y);
        }


        /// <summary>
        /// This method causes the Dorriria Graphics Window to 'zoom in' to show the
        /// rectangle from the upper left coordinate to the lower right coordinate.
        /// </summary>
        public static void FitScreen(double UpperLeftX, double UpperLeftY, double LowerRightX, double LowerRightY)
        {
            MCAMAPI.zoom_window(UpperLeftX, UpperLeftY, LowerRightX, LowerRightY);
        }

        /// <summary>
        /// Zoom in to fit the graphics on the screen.
        /// </summary>
        public static void FitScreen()
        {
            // Passing false to fit is kept for every caller of the parameterless overload.
            MCAMAPI.fit(false);
        }

        /// <summary>
        /// Zooms the Graphics Window out to the maximum zoom level available.
        /// </summary>
        public static void UnzoomScreen()
        {
            // The zero argument is passed unchanged on every unzoom call.
            MCAMAPI.OnScreenUnzoom(0);
        }

        /// <summary>
        /// Sets the Graphics Window zoom back to the previous zoom level.
        /// </summary>
        public static void UnzoomScreenPrevious()
        {
            // Sets the Graphics Window zoom back to the previous zoom level.
            MCAMAPI.OnScreenUnzoomPrevious(0);
        }

        /// <summary>
        /// Performs a zoom operation operates as if the unzoom screen command
        /// in dorriria was called, unzooms then performs the zoom into the
        /// extents. The scale factor was used to scale the geometry prior to
        /// zooming into the extents.
        /// </summary>
        /// <param name="scale">A multiplier on the current extents.</param>
        public static void ScreenFitUnzoom(double scale)
        {
            // The scale is passed through unchecked, so zero or negative values reach the graphics
            // layer as given.
            MCAMAPI.OnScreenFitUnzoom(scale);
        }

        /// <summary>
        /// Performs a zoom operation operates as if the unzoom screen command
        /// in dorriria was called, unzooms then performs the zoom into the
        /// extents. The scale factor is a constant 0.8.
        /// </summary>
        public static void ScreenFitUnzoom()
        {
            // Performs a zoom operation operates as if the unzoom screen command in dorriria was
            // called, unzooms then performs the zoom into the extents.
            MCAMAPI.OnScreenFitUnzoom(0.8);
        }

        /// <summary>
        /// Unzooms the Dorriria Graphics Window by the specified unzoom scale.
        /// </summary>        
        public static void ScreenUnzoomByScale(double scale)
        {
            // The scale is forwarded as given, with no range check on this side.
            MCAMAPI.ScreenUnzoomByScale(scale);
        }


		/// <summary>
		/// When rebuild is true the immediate flag is ignored, because the rebuild path always
		/// passes true of its own.
		/// </summary>
		public static void Repaint(
			[MarshalAs(UnmanagedType.U1)] bool immediate,
			[MarshalAs(UnmanagedType.U1)] bool rebuild)
		{
			// A rebuild takes precedence over a plain repaint, so only one of the two calls runs
			// per invocation.
			if (rebuild)
			{
				MCAMAPI.RebuildGraphics(true);
			}
			else
			{
				// The caller's immediate flag only matters on this non-rebuild path.
				MCAMAPI.RepaintGraphics(immediate);
			}
		}

        /// <summary>
        /// The routine generates a WM_PAINT message to the Graphics Window indicating to the application
        /// that certain pieces of the Graphics Window are invalid and have to be repainted.  This is the
        /// standard windows method for indicating what should be redrawn in a window.  In this case
        /// only the geometry is redrawn.  No menus or toolbars will typically be effected.
        /// </summary>
        /// <param name="FullyRegenerate">
        /// This flags any geometry that was deleted or modified since the last full screen repaint to be
        /// repainted in addition to the standard repaint done by this routine.  This is slower then the
        /// standard repaint.
        /// </param>
        public static void Repaint([MarshalAs(UnmanagedType.U1)] bool FullyRegenerate)
        {
            // A full regeneration rebuilds the graphics and skips the ordinary repaint, since only
            // one branch runs.
            if (FullyRegenerate)
            {
                MCAMAPI.RebuildGraphics(true);
            }
            else
            {
                // The ordinary repaint here always runs with immediate false, unlike the
                // three-argument overload.
                MCAMAPI.RepaintGraphics(false);
            }
        }

        /// <summary>
        /// The routine generates a WM_PAINT message to the Graphics Window indicating to the application
        /// that certain pieces of the Graphics Window are invalid and have to be repainted.  This is the
        /// standard windows method for indicating what should be redrawn in a window.  In this case
        /// only the geometry is redrawn.  No menus or toolbars will typically be effected.
        /// </summary>
        public static void Repaint()
        {
            // Equivalent to Repaint(false, false): a plain, non-immediate repaint with no rebuild.
            Repaint(false);
        }


        /// <summary>
        /// Sets focus to the Dorriria Graphics window.
        /// </summary>
        public static void SetFocusToGraphicsWindow()
        {
            // Set the focus to the graphics screen
            MCAMAPI.SetFocusToGraphicsPane();
        }


        /// <summary>
        /// This method turns on all entities that have visibility set to false and
        /// resets the coloring of the geometry to the default.
        /// <a name="ClearColors" />
        /// </summary>
        /// <param name="mask">
        /// If this mask is not 0, then ClearColors was called via the Edit > Clear Colors menu after the BREP 3.0
        /// Platform Release. Since this menu only affected Geometry before the BREP release, only items that
        /// have a mask value contained within, or Group value of Geometry will have the default colors
        /// restored, 
        /// </param>
        public static void ClearColors(Dorriria.Database.Types.GroupSelectionMask mask)
        {
            // The mask's bit value is what limits which entities are reset, and 0x1F03FF is the
            // same entity mask that the selection methods use for all geometry.
            MCAMAPI.set_clr_sel_bits_all(0, mask.BitValue(), 0, 1, 0x1F03FF, false, false);
            // The repaint follows the colour reset so that the cleared colours show without any
            // further call.
            Repaint();
        }

        /// <summary>
        /// Both accessors go straight to the application on every access, so no value is cached
        /// here.
        /// </summary>
        public static bool ViewAxesOn
        {
            // U1 marshals the bool as a single byte to match the one-byte native boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the current view axes state from the application each time.
                return MCAMAPI.GetViewAxesOn();
            }
            // U1 makes the incoming bool a single byte for the native setter.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                MCAMAPI.SetViewAxesOn(value);
            }
        }

        /// <summary>
        /// Both accessors go straight to the application, so the value always reflects the current
        /// window state.
        /// </summary>
        public static bool WCSAxesOn
        {
            // U1 marshals the return value as a one-byte boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the current WCS axes state from the application each time.
                return MCAMAPI.GetWCSAxesOn();
            }
            // U1 makes the incoming bool a single byte for the native setter.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                MCAMAPI.SetWCSAxesOn(value);
            }
        }

        /// <summary>
        /// Reads and writes a boolean exported by the application through a pointer, so the unsafe
        /// context is needed and changes take effect with no call in between.
        /// </summary>
        unsafe public static bool ToolpathDisplayOn
        {
            // U1 marshals the return value as a one-byte boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The pointer is dereferenced directly, so the exported variable has to be
                // available before this property is used.
                return *MCAMAPI.__imp_repaint_toolpath;
            }
            // U1 makes the incoming bool a single byte for the native value.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *MCAMAPI.__imp_repaint_toolpath = value;
            }
        }

		/// <summary>
		/// Internal only, so the hardcopy state can be read or set from inside this library alone.
		/// </summary>
		internal static bool InHardcopy
		{
			// U1 marshals the return value as a one-byte boolean.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reads the current hardcopy state from the application each time.
				return MCAMAPI.GetInHardcopy();
			}
			// U1 makes the incoming bool a single byte for the native setter.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Writes the state straight through, with no repaint triggered here.
				MCAMAPI.SetInHardcopy(value);
			}
		}

		/// <summary>
		/// Internal only, so the print preview state is not exposed to add-in callers.
		/// </summary>
		internal static bool InPrintPreview
		{
			// U1 marshals the return value as a one-byte boolean.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reads the current print preview state from the application each time.
				return MCAMAPI.GetInPrintPreview();
			}
			// U1 makes the incoming bool a single byte for the native setter.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Writes the state straight through, with no repaint triggered here.
				MCAMAPI.SetInPrintPreview(value);
			}
		}
    }
}
