using System;
using System.Collections.Generic;
using Dorriria.Math;

namespace Dorriria.Support
{
    /// <summary>
    /// This class contains methods which allow you to create or edit view sheets in Dorriria.
    /// </summary>
    public sealed class ViewSheets
    {
        #region Object Constructors
        // Internal Constructor
        private ViewSheets() { }
        #endregion

        #region Subclasses
        /// <summary>
        /// Defines a class of viewing and drafting information unique to a particular view sheet. Every view mode is a
        /// different view sheet.
        /// </summary>
        public class ViewSheetData
        {
            #region Public Data
            /// <summary>true if the view sheet is in 3D mode.</summary>
            public bool ConstructionMode3D;

            /// <summary>Wireframe color for the given view sheet.</summary>
            public byte WireframeColor;

            /// <summary>Surface color for the given view sheet.</summary>
            public byte SurfaceColor;

            /// <summary>Solid color for the given view sheet.</summary>
            public byte SolidColor;

            /// <summary>Construction plane matrix for the given view sheet.</summary>
            public Dorriria.Math.Matrix3D ConstructionPlaneMatrix;

            /// <summary>Tool plane matrix for the given view sheet.</summary>
            public Dorriria.Math.Matrix3D ToolPlaneMatrix;

            /// <summary>Graphic view matrix for the given view sheet.</summary>
            public Dorriria.Math.Matrix3D GraphicsPlaneMatrix;

            /// <summary>WCS/MCS matrix for the given view sheet.</summary>
            public Dorriria.Math.Matrix3D WcsPlaneMatrix;

            /// <summary>Viewport center for the given view sheet.</summary>
            public Dorriria.Math.Point2D ViewportCenter;

            /// <summary>Viewport height for the given view sheet.</summary>
            public double ViewportHeight;

            /// <summary>The construction depth for the given view sheet from the Z-depth of the construction plane in use at the time the sheet was created.</summary>
            public double ConstructionDepthZ;

            /// <summary>Line width for the given view sheet.</summary>
            public double LineWidth;

            /// <summary>Levels visible at the time the sheet was created.</summary>
            public System.Collections.Generic.List<int> VisibleLevels;

            /// <summary>Surface density for the given view sheet.</summary>
            public int SurfaceDensity;

            /// <summary>Mainlevel at the time the sheet was created.</summary>
            public int ActiveLevel;

            /// <summary>Construction plane ID for the given view sheet.</summary>
            public int ConstructionPlaneID;

            /// <summary>Tool plane ID for the given view sheet.</summary>
            public int ToolPlaneID;

            /// <summary>Graphics view ID for the given view sheet.</summary>
            public int GraphicsPlaneID;

            /// <summary>WCS/MCS ID for the given view sheet.</summary>
            public int WcsPlaneID;

            /// <summary>
            /// There are four possible section planes: 
            /// <list type="bullet">
            /// 	<item>
            /// 		<term>TopBottom=0 (HC-Y)</term>
            /// 		<description></description>
            /// 	</item>
            /// 	<item>
            /// 		<term>LeftRight=1 (HC-X)</term>
            /// 		<description></description>
            /// 	</item>
            /// 	<item>
            /// 		<term>Plane=2 (HC-XY)</term>
            /// 		<description></description>
            /// 	</item>
            /// 	<item>
            /// 		<term>Point=3 (HC-CP)</term>
            /// 		<description></description>
            /// 	</item>
            /// </list>
            /// This vector always contains 4 Section Plane values, based on the section Plane type it is dependent on.
            /// </summary>
            public System.Collections.Generic.List<int> SectionPlanes;

            /// <summary>Section view rotation center for the given view sheet.</summary>
            public Dorriria.Math.Point3D SbRotationPt;

            /// <summary>List of up to four (4) "current" (i.e selected) functions.</summary>
            public System.Collections.Generic.List<int> SelectedPlanes;

            /// <summary>Advanced toolpath display for the given view sheet.</summary>
            public bool AdvDisplay;

            /// <summary>Advanced toolpath display types. 
            /// <p>The Following flags/types are used to set this type:
            /// 	<list type="bullet">
            /// 		<item>
            /// 			<term>RAPID_MOVES = 0</term>
            /// 			<description></description>
            /// 		</item>
            /// 		<item>
            /// 			<term>CUT_MOVES = 1 </term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>CLEARANCE = 2</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>REFERENCE = 3</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>FEED_SCAN = 4</term>
            /// 			<description></description>
            /// 		</item>
            /// 		<item>
            /// 			<term>PLUNGE = 5</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>RETRACT = 6</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>TOOL_CHANGE = 7</term>
            /// 			<description></description>
            /// 		</item>
            /// 		<item>
            /// 			<term>REDUCED_FEED = 8</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>PAUSE_HALT = 9</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>OPTIONAL_PAUSE_HALT = 10</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>END_OF_FILE = 11</term>
            /// 			<description></description>
            /// 		</item>
            /// 		<item>
            /// 			<term>RAPID_PLUNGE = 12</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>RAPID_RETRACT = 13</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>WARNING = 14</term>
            /// 			<description></description>
            /// 		</item>
            /// 		<item>
            /// 			<term>NCI_CHECKSUM_ERROR = 15</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>REJECTED = 16</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>COOLANT = 17</term>
            /// 			<description></description>
            /// 		</item>
            /// 		<item>
            /// 			<term>COMMENT = 18</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>DWELL = 19</term>
            /// 			<description></description>
            /// 		</item>			
            /// 		<item>
            /// 			<term>LAST_TYPE = 20</term>
            /// 			<description></description>
            /// 		</item>
            /// 	</list>
            ///</p>
            /// The Following Vector always contains  20 (ADVANCED_TOOLPATH_DISPLAY_TYPES type elements, whether utilized or not. Based on the AdvDisplayType setting,
            /// the Toolpath manager marks toolpaths based on the internal Toolpath Type flags.  If a specific Toolpath
            /// Type exessits in a tp, the flag is set.
            /// </summary>
            public System.Collections.Generic.List<bool> AdvDisplayType;

            /// <summary>Section view for the given view sheet.</summary>
            public bool SectionView;

            /// <summary>
            /// Section view display type, currently the same path is used, no matter the Type.
            /// </summary>
            public System.Collections.Generic.List<bool> SectionViewType;

            /// <summary>Stock display for the given view sheet.</summary>
            public bool StockShow;

            /// <summary>
            /// Stock View Type.
            /// 
            /// <p>
            /// Stock view maintains different coordinate data for each view sheet.  
            /// Therefore, when a parameter is changed, it is marked ON, depending
            /// on which display mode (i.e. WireFrame, Solid, Mesh, etc.) the 
            /// change was made in while functioning within the scope of the view-sheet.
            /// ON = Show, OFF = Hide.  The Vector always contains 7 type elements, because 
            /// CADSTOCK_TYPE_MAX = 7.
            /// </p><p>
            /// CADSTOCK_TYPE_NONE = 0x00000000,//!< CAD stock type none.
            /// CADSTOCK_TYPE_WIREFRAME = 0x00000001 wireframe = (1 << 0),   Wireframe enabled.
            /// CADSTOCK_TYPE_SURFACE = (1 << 1),	Surface enabled.
            /// 	CADSTOCK_TYPE_SOLID = (1 << 2),		Solid enabled.
            /// 	CADSTOCK_TYPE_FILLEDSURF = (1 << 3),//!< Filled surface enabled.
            /// 	CADSTOCK_TYPE_RENDER = (1 << 4),	Render enabled.
            /// 	CADSTOCK_TYPE_MESH = (1 << 5),		Mesh Enabled.
            /// 	CADSTOCK_TYPE_MAX = 6				Always 6
            /// 
            /// 	CADSTOCK_TYPE_SHADING = CADSTOCK_TYPE_SURFACE |
            /// 		CADSTOCK_TYPE_SOLID,
            /// </p>
            /// </summary>
            public System.Collections.Generic.List<bool> StockDisplayType;

            /// <summary>Translucency for the given view sheet.</summary>
            public bool Translucent;

            /// <summary>
            /// Render mode for the given view sheet.
            /// <p>The Following flags/types are used to set this type:
            /// 	<list type="bullet">
            /// 		<item>
            /// 			<term>Wireframe = 0</term>
            /// 			<description>The application displays drawing entities as simple lines.</description>
            /// 		</item>
            /// 		<item>
            /// 			<term>Shading = 1</term>
            /// 			<description>The application displays filled surfaces with solid models, where the surfaces are 
            /// tessellated and shaded using the current light model setting. </description>
            /// 		</item>
            /// 		<item>
            /// 			<term>Mesh = 2</term>
            /// 			<description>The application displays surfaces without hidden-line removal.</description>
            /// 		</item>
            /// 	</list>
            /// </p>
            /// </summary>
            public int RenderMode;

            /// <summary>
            /// Render type for the given view sheet.  Currently unused.
            /// </summary>
            public int RenderType;

            /// <summary>
            /// Render tesselation factor for the given view sheet.  This value is used in 
            /// generating the mesh.
            /// </summary>
            public int RenderTessellation;

            /// <summary>
            /// Render flags for the given view sheet.  
            /// <p>The Following flags/types are used to set this type:
            /// 	<list type="bullet">
            /// 		<item>
            /// 			<term>CADSTOCK_RENDERHIDDENFLAG_MESH	= 1</term>
            /// 			<description>	Show mesh when rendering.</description>
            /// 		</item>
            /// 		<item>
            /// 			<term>CADSTOCK_RENDERHIDDENFLAG_EDGE	= 2</term>
            /// 			<description>	Tessellate edges if rendering.</description>
            /// 		</item>
            /// 		<item>
            /// 			<term>CADSTOCK_RENDERHIDDENFLAG_FILLED	= 4</term>
            /// 			<description>	Show filled surfaces.</description>
            /// 		</item>
            /// 	</list>
            /// </p>
            /// </summary>
            public int RenderHiddenFlags;

            /// <summary>
            /// Factor to obscure hidden surfaces (useful only for 3d rendering). The smallest factor is 1, 
            /// which is when hidden surfaces are displayed on top of shaded surfaces.  
            /// The larger the factor, the more the hidden surfaces are obscured.
            /// </summary>
            public int RenderHiddenDimFactor;

            /// <summary>
            /// Rendering color for the given view sheet.
            /// </summary>
            public byte RenderColor;

            /// <summary>
            /// Rendering hidden color for the given view sheet.
            /// </summary>
            public byte RenderHiddenColor;

            /// <summary>
            /// Rendering outline color for the given view sheet.
            /// </summary>
            public byte RenderOutlinedEdgeColor;

            /// <summary>
            /// Rendering radial angle for the given view sheet.
            /// </summary>
            public double RenderRadialAngle;

            /// <summary>
            /// Flag to omit showing tessellated edges between smoothly joined surfaces.
            /// </summary>
            public bool RenderOmitSmoothEdges;
            
            /// <summary>
            /// Flag to omit showing tessellated edges inside the solid.
            /// </summary>
            public bool RenderOmitInternalEdges;
            #endregion

            #region Object Constructors
            /// <summary>
            /// Constructor for the ViewSheetData type.
            /// </summary>
            public ViewSheetData()
            {

                // Every list starts empty rather than null, so readers can enumerate it without a
                // null check. The documented fixed element counts are not filled in here and hold
                // only once the lists are populated.
                VisibleLevels = new System.Collections.Generic.List<int>();

                // Starts with zero entries even though the summary describes four section plane
                // values, so code that indexes 0 to 3 must check Count first.
                SectionPlanes = new System.Collections.Generic.List<int>();

                // Starts empty. The summary allows up to four selected entries, but nothing in
                // this class enforces that limit.
                SelectedPlanes = new System.Collections.Generic.List<int>();

                // Starts empty. Indexing by the documented advanced display type values is only
                // valid after the list has been filled to cover them.
                AdvDisplayType = new System.Collections.Generic.List<bool>();

                // Starts empty, like the other flag lists, and must be filled before it is
                // indexed.
                SectionViewType = new System.Collections.Generic.List<bool>();

                // Starts empty. The summary gives the documented stock type count, so indexing a
                // stock type before the list is filled throws ArgumentOutOfRangeException.
                StockDisplayType = new System.Collections.Generic.List<bool>();
   
            }
            #endregion
        }

        /// <summary>
        /// Defines a class of viewing and drafting information that can be saved in the Dorriria DNC file, 
        /// and global in that it has the same effect on all view sheets.
        /// </summary>
        public class ViewSheetSettings
        {
            #region Public Data
            /// <summary>true to save the construction mode.</summary>
            public bool ConstructionMode;

            /// <summary>true to save the graphics view.</summary>
            public bool GraphicsView;

            /// <summary>true to save the section view.</summary>
            public bool SectionViews;

            /// <summary>true to save the tool-planes.</summary>
            public bool ToolPlanes;

            /// <summary>true to save the construction-planes.</summary>
            public bool ConstructionPlanes;

            /// <summary>true to save the z-depth.</summary>
            public bool Zdepth;

            /// <summary>true to save the wcs-plane setting.</summary>
            public bool WcsPlane;

            /// <summary>true to save the colors.</summary>
            public bool Color;

            /// <summary>true to save the active-level.</summary>
            public bool ActiveLevel;

            /// <summary>true to save the line-styles.</summary>
            public bool LineStyle;

            /// <summary>true to save the point-styles.</summary>
            public bool PointStyle;

            /// <summary>true to save the line-widths.</summary>
            public bool LineWidth;

            /// <summary>true to save the surface-density.</summary>
            public bool SurfaceDensity;

            /// <summary>true to save auto-restore.</summary>
            public bool AutoRestore;

            /// <summary>true to save the section view options.</summary>
            public bool SectionViewSettings;

            /// <summary>true to save the current selected planes.</summary>
            public bool SelectedPlanes;

            /// <summary>true to save the advanved toolpath display.</summary>
            public bool AdvToolpathDisplay;

            /// <summary>true to save the view-sheet stock display.</summary>
            public bool VsStockDisplay;

            /// <summary>true to save the display-mode.</summary>
            public bool DisplayMode;

            /// <summary>true to save the position of the space-ball for each preset-view based view sheet</summary>
            public bool SpaceBallPosition;
            #endregion

            #region Object Constructors
            /// <summary>
            /// Constructor for the ViewSheetSettings type.
            /// </summary>
            public ViewSheetSettings()
            {   
                // Most save flags default to true, so a new settings object saves nearly
                // everything unless a caller opts out.
                ConstructionMode = true;

                GraphicsView = true;

                SectionViews = true;	

                ToolPlanes = true;

                ConstructionPlanes = true;

                Zdepth = true;

                WcsPlane = true;

                Color = true;

                ActiveLevel = true;

                LineStyle = true;

                PointStyle = true;

                LineWidth = true;

                SurfaceDensity = true;

                AutoRestore = true;

                // Section view options are one of only three flags that default to off. A caller
                // must set this to true to include them.
                SectionViewSettings = false;

                SelectedPlanes = true;

                // Advanced toolpath display also defaults to off, unlike most of the other flags.
                AdvToolpathDisplay = false;

                VsStockDisplay = true;

                // Display mode is the third flag that defaults to off.
                DisplayMode = false;

                // The space-ball position defaults to on. Per its summary, it applies to each
                // preset-view based sheet.
                SpaceBallPosition = true;
            }
            #endregion

        }
        #endregion

        #region Public Methods and Properties

        /// <summary>
        /// Returns/Sets whether view sheets are currently enabled within this session of Dorriria.
        /// </summary>
        public static System.Boolean ViewSheetsEnabled
        {
            // Every read goes to the native layer, so the value is never cached and reflects the
            // current session state.
            get { return SupportExtNative.GetViewSheetsEnabled(); }
            set
            {
                // This is passed straight through to the native layer. Any checking or refusal
                // happens there, and the setter reports no result.
                SupportExtNative.SetViewSheetsEnabled(value);
            }
        }

        /// <summary>
        /// Returns the number of view sheets that are currently defined for use.
        /// </summary>
        /// <returns>The number of view sheets.</returns>
        public static Int32 GetSheetCount()
        {
            // Read live from the native layer on each call, so a count taken before a create or
            // delete can go stale.
            return SupportExtNative.GetSheetCount();
        }

        /// <summary>
        /// Creates a view sheet for the current graphics view.  Initializes the data for that sheet from
        /// the current data.
        /// </summary>
        /// <returns>true if the view sheet is successfully created.</returns>
        public static Boolean CreateViewSheet()
        {
            // The new sheet is a snapshot of the current data at the moment of this call. Changes
            // made afterwards do not reach it.
            return SupportExtNative.CreateViewSheetFromCurrent();
        }

        /// <summary>
        /// Deletes the view sheet at the given index.  Resets the current graphics view to the nearest
        /// view sheet.
        /// </summary>
        /// <param name="sheetIndex">The view sheet index</param>
        /// <returns>true if the view sheet is successfully deleted.</returns>
        public static Boolean DeleteViewSheet(Int32 sheetIndex)
        {
            // The index goes to the native layer unchecked. A false result is the only sign that
            // the sheet was not deleted. On success the active sheet can change, so indices cached
            // beforehand can go stale.
            return SupportExtNative.DeleteViewSheet(sheetIndex);
        }


        /// <summary>
        /// Returns the current view sheet index.
        /// </summary>
        /// <returns>The index of the active view sheet.</returns>
        public static Int32 GetActiveViewSheet()
        {
            // The returned index uses the same numbering that the other sheetIndex parameters
            // expect.
            return SupportExtNative.GetActiveViewSheet();
        }

        /// <summary>
        /// Sets the view sheet to the given index.
        /// </summary>
        /// <param name="sheetIndex">The view sheet index</param>
        /// <returns>true if the view sheet is successfully set.</returns>
        public static Boolean SetActiveViewSheet(Int32 sheetIndex)
        {
            // The index is not range-checked here. A false return is the only signal that the
            // switch failed.
            return SupportExtNative.SetActiveViewSheet(sheetIndex);
        }

        /// <summary>
        /// Saves the current view to the view sheet id index.  Updates any necessary parameters from the
        /// current data.
        /// </summary>
        /// <param name="sheetIndex">The view sheet index</param>
        /// <returns>true if the view sheet is successfully saved.</returns>
        public static Boolean SaveBookmark(Int32 sheetIndex)
        {
            // Overwrites the bookmark at this index with the current view, which updates existing
            // data rather than adding a new sheet.
            return SupportExtNative.SaveBookmark(sheetIndex);
        }

        /// <summary>
        /// Restores the current view to the view sheet at the given index id.
        /// </summary>
        /// <param name="sheetIndex">The view sheet index</param>
        /// <returns>true if the view sheet bookmark is successfully restored.</returns>
        public static Boolean RestoreBookmark(Int32 sheetIndex)
        {
            // Call SheetHasBookmark first if an unbookmarked sheet must be told apart from other
            // failures, because both return false.
            return SupportExtNative.RestoreBookmark(sheetIndex);
        }

        /// <summary>
        /// Returns whether the given view sheet has been previously bookmarked.
        /// </summary>
        /// <param name="sheetIndex">The view sheet index</param>
        /// <returns>true if the view sheet has been bookmarked.</returns>
        public static Boolean SheetHasBookmark(Int32 sheetIndex)
        {
            // This is a plain query that leaves the sheet unchanged.
            return SupportExtNative.SheetHasBookmark(sheetIndex);
        }

        /// <summary>
        /// Deletes the bookmark (and any associated drawing entities) for the given sheet.  Does not delete
        /// the sheet itself.
        /// </summary>
        /// <param name="sheetIndex">The view sheet index</param>
        /// <returns>true if the view sheet bookmark is successfully deleted.</returns>
        public static Boolean DeleteBookmark(Int32 sheetIndex)
        {
            // This also removes drawing entities tied to the bookmark, but the sheet itself and
            // its index stay in place.
            return SupportExtNative.DeleteBookmark(sheetIndex);
        }

        /// <summary>
        /// Creates a copy sheet of another, non-current, graphics view.
        /// </summary>
        /// <param name="sheetIndex">The source view sheet index.</param>
        /// <returns>The index of the copied view sheet.</returns>
        public static Int32 CreateCopySheet(Int32 sheetIndex)
        {
            // Unlike the Boolean creators, this returns an index rather than a success flag.
            // Failure is reported only in whatever value the native layer returns.
            return SupportExtNative.CreateViewSheetFromOther(sheetIndex);
        }

        /// <summary>
        /// Shows the view sheet settings on the Main UI.
        /// </summary>
        public static void ShowSheetSettings()
        {
            // Opens the settings in the main UI and returns nothing, so the caller gets no
            // confirmation or result.
            SupportExtNative.ShowViewSheetSettings();
        }
        #endregion
    }
}
