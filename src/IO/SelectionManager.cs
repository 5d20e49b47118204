using System;
using System.Runtime.InteropServices;
using Dorriria.Support;
using Dorriria.Math;

namespace Dorriria.IO
{
    /// <summary>
    /// Implements a number of selection methods for making 
    /// necessary selections in the Dorriria Database.  The constructor
    /// is declared with no accessibility, so no application can create an instance
    /// of this class.
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public sealed partial class SelectionManager
    {
        /// <summary>
        /// The private constructor keeps callers from creating instances, so all selection goes
        /// through the static members.
        /// </summary>
        private SelectionManager()
        { 
        }


        /// <summary>
        /// 0x1F03FF is the same all-geometry mask that SelectAllGeometry and UnselectAllGeometry
        /// use.
        /// </summary>
        internal static void SelectAllGeometryForChaining()
        {
            // Selects all geometry that is candidate for chaining
            SelectGeometryForChaining(0x1F03FF);
        }

        /// <summary>
        /// This method selects all geometry based on the values of the parameters used for
        /// geoselall, which determine the layers and levels from which geometry is taken
        /// and the types of geometry to be processed.  This method selects all lines, arcs,
        /// splines, Parametric Curves (Level 7 products), Circles and Ellipses.  This method
        /// is more selective than SelectAllGeometry.
        /// </summary>
        /// <param name="ent_mask">Used to select an entity or list of enitities.
        /// See 'mask_int' values  in the <c>Types.cs</c> file.  For
        /// example, to select all enitities on visible levels, pass a value of
        /// 0x1F03FF to this function.</param>
        internal static void SelectGeometryForChaining(int ent_mask)
        {
            // 0x200 is the chaining bit here: it sits in the set arguments, and
            // UnselectAllGeometryForChaining moves it to the clear arguments.
            MCAMAPI.set_clr_sel_bits(0x200, 0, 0x200, 0, ent_mask, true, false);
        }

        /// <summary>
        /// This method de-selects all geometry based on the values of the parameters used for
        /// geoselall, which determine the layers and levels from which geometry is taken
        /// and the types of geometry to be processed.  This method selects all lines, arcs,
        /// splines, Parametric Curves (Level 7 products), Circles and Ellipses.  This method
        /// is more selective than SelectAllGeometry.
        /// </summary>
        internal static void UnselectAllGeometryForChaining()
        {
            // The chaining bit moves to the clear arguments, mirroring SelectGeometryForChaining
            // over the all-geometry mask.
            MCAMAPI.set_clr_sel_bits(0, 0x200, 0, 0x200, 0x1F03FF, true, false);
        }

        /// <summary>
        /// Works on a narrower entity mask, 0x1018F, than the all-geometry 0x1F03FF.
        /// </summary>
        internal static void ChainSelectAllVisibleSelectedGeometry()
        {
            // Sets the chaining bit 0x200 and clears the selection bit 4, which SelectAllGeometry
            // sets.
            MCAMAPI.set_clr_sel_bits(0x200, 4, 0, 4, 0x1018F, true, false);
        }

        /// <param name="PromptText"> The prompt to put out to the message board.
        /// <a name="pointselect" /></param>
        /// <param name="allowCreatePoint">True if we allow creation of point entities
        /// using this function, false otherwise.</param>
        /// <param name="allowSolid">True indicates that the user can select solid prism sides.</param>
        /// <param name="geometry">This is how any geometry is returned from this function.
        /// It is marshaled as a structure and must be freed using geofree.</param>
        /// <param name="pointType">Lets you retrieve information about what type of point you got.</param>
        /// <param name="point">The resultant point.</param>
        /// <returns>True if a point was selected, false otherwise</returns>
        public static bool AskForPoint(string PromptText, [MarshalAs(UnmanagedType.U1)] bool allowCreatePoint, [MarshalAs(UnmanagedType.U1)] bool allowSolid, ref Database.Geometry geometry, ref Types.PointMask pointType, ref Math.Point3D point)
        {
            // The result is simply passed back from the longer AskForPoint overload.
            bool flag;
            // This overload hides the extra output array from callers.
            double[] numArray = null;
            // The array must exist with two elements before the call, because the longer overload
            // takes it by reference.
            numArray = new double[2];
            // Whatever comes back in the array is dropped; only the flag and the ref arguments
            // reach the caller.
            flag = AskForPoint(PromptText, allowCreatePoint, allowSolid, ref geometry, ref pointType, ref point, ref numArray);
            return flag;
        }

        /// <summary>
        /// Asks the user to pick a point, with the prompt shown in the prompt area.
        /// </summary>
        /// <param name="values">Further values of the pick; they are left as they are here.</param>
        /// <returns>True if a point was selected, false if the pick was cancelled, which leaves
        /// every ref argument as it was.</returns>
        public static unsafe bool AskForPoint(string PromptText, [MarshalAs(UnmanagedType.U1)] bool allowCreatePoint, [MarshalAs(UnmanagedType.U1)] bool allowSolid, ref Database.Geometry geometry, ref Types.PointMask pointType, ref Math.Point3D point, ref double[] values)
        {
            bool flag;
            Point3D2 NativePoint;
            int EntityID = 0;
            int PointType = 0;
            char* NativePrompt = ConversionUtil.ToChar(PromptText);

            flag = MCAMAPI.ask_point(NativePrompt, allowCreatePoint, allowSolid, &NativePoint, &EntityID, &PointType);
            ConversionUtil.FreeChar(NativePrompt);
            if (flag)
            {
                point = new Math.Point3D(&NativePoint);
                pointType = (Types.PointMask)PointType;
                // An ID of 0, a pick in space, gives no geometry.
                geometry = Typecaster.GeometryCaster(new IntPtr(EntityID), false);
            }
            return flag;
        }

        /// <summary>
        /// This routine <a href="#selectall">selects</a> all entities visible
        /// from entsel, based upon the settings of the parameters used by 
        /// entsel.  Note that entsel will deselect any currently selected 
        /// entities.  Select all entities that the entsel command seeks. 
        /// </summary>
        public static void SelectAllGeometry()
        {
            // Select all entities
            MCAMAPI.set_clr_sel_bits(4, 0, 4, 0, 0x1F03FF, true, false);
        }

        /// <summary>
        /// This routine deselects all entities visible
        /// from entsel, based upon the settings of the parameters used by 
        /// entsel.
        /// </summary>
        public static void UnselectAllGeometry()
        {
            // Unselect all entities
            MCAMAPI.set_clr_sel_bits(0, 4, 0, 4, 0x1F03FF, true, false);
        }
    }
}
