using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Dorriria.Math;
using Dorriria.Support;
using Dorriria.Database;


using Dorriria.IO.Types;

namespace Dorriria.IO
{
    /// <summary>
    /// The ViewManager class contains methods and properties that allow a developer 
    /// to manipulate Dorriria Views.
    /// </summary>
    public sealed unsafe partial class ViewManager
    {
        /// <summary>
        /// The private constructor stops instances from being created, because all members are
        /// static.
        /// </summary>
        private ViewManager() { }


#region Public Properties

        /// <summary>
        /// Access the GraphicsView of the current file
        /// </summary>
        public static MCView GraphicsView
        {
            get
            {
                // The host view id is narrowed to short before the cast. A value outside
                // -32768..32767 wraps, so 32768 becomes -32768.
                return Typecaster.ViewCaster((short)UnsafeNativeMethods.GetViewId(UnsafeNativeMethods.GetPlanes(), PlaneType.GRAPHICS));
            }
            set
            {
                // if the view changed use new view
                if (value.Validate() == false)
                {
                    // Commit runs before the id is handed to the host, so the host never receives
                    // the id of an uncommitted view. A null value throws at Validate.
                    value.Commit();
                }

                // change the current graphics view planeview
                UnsafeNativeMethods.SetViewId(UnsafeNativeMethods.GetPlanes(), PlaneType.GRAPHICS,
                    value.m_ViewID);
            }
        }

        /// <summary>
        /// Access the Construction Plane of the current file
        /// </summary>
        public static MCView CPlane
        {
            get
            {
                return (Typecaster.ViewCaster((short)UnsafeNativeMethods.GetViewId(UnsafeNativeMethods.GetPlanes(),
                    PlaneType.CONSTRUCTION)));
            }
            set
            {
                // make sure the view is valid
                if (value.Validate() == false)
                {
                    // As with GraphicsView, the view is committed before the construction plane is
                    // switched to it.
                    value.Commit();
                }

                // change the CPlane
                UnsafeNativeMethods.SetViewId(UnsafeNativeMethods.GetPlanes(), PlaneType.CONSTRUCTION, value.ViewID);
            }
        }

        /// <summary>
        /// Access the Top Plane of the current file
        /// </summary>
        public static MCView TPlane
        {
            get
            {
                return (Typecaster.ViewCaster((short)UnsafeNativeMethods.GetViewId(UnsafeNativeMethods.GetPlanes(), PlaneType.TOP)));
            }
            set
            {
                // if the view changed 
                if (value.Validate() == false)
                {
                    // The Top plane follows the same rule: commit first, then assign.
                    value.Commit();
                }

                UnsafeNativeMethods.SetViewId(UnsafeNativeMethods.GetPlanes(), PlaneType.TOP, value.ViewID);

            }
        }

        /// <summary>
        /// Access the WCS Plane of the current file
        /// </summary>
        public static MCView WorkCoordinateSystem
        {
            get
            {
                return (Typecaster.ViewCaster((short)UnsafeNativeMethods.GetViewId(UnsafeNativeMethods.GetPlanes(), PlaneType.WCS)));
            }
            set
            {
                // if the view changed 
                if (value.Validate() == false)
                {
                    // The WCS is set only after the view has passed validation or has been
                    // committed.
                    value.Commit();
                }

                // the view is valid
                UnsafeNativeMethods.SetViewId(UnsafeNativeMethods.GetPlanes(), PlaneType.WCS, value.ViewID);

            }
        }

        /// <summary>
        /// Access the coordinate display (cursor) of the current file
        /// </summary>
        public static int CoordinateDisplay
        {
            get
            {
                // The getter returns the host value as it is, while the setter below limits what
                // can be written.
                return (int)UnsafeNativeMethods.GetCoordinateDisplay(UnsafeNativeMethods.GetPlanes());
            }
            set
            {
                // Only 0, 1 and 2 are accepted. Any other value, such as 5 or -1, is silently
                // replaced with 0 rather than rejected.
                switch (value)
                {
                    case 0: //fall through
                    case 1: //fall through
                    case 2: 
                        break;
                    default:
                        value = 0;
                        break;
                }
                UnsafeNativeMethods.SetCoordinateDisplay(UnsafeNativeMethods.GetPlanes(), (CoordinateDisplayType)value, false);

            }
        }

#endregion //Public Properties

#region Public Methods

        /// <summary>
        /// Allows the user to check whether this is a construction view 3D or not
        /// </summary>
        /// <returns>Yes if this is a Construction View 3D box, No if not</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsConstructionView3D()
        {
            return UnsafeNativeMethods.constr_view_3d();
        }

        /// <summary>
        /// Allows the user to check whether the origin is on or off for a given View
        /// </summary>
        /// <param name="viewType">The PlaneType to check for, includign Construction, Graphics, Top, 
        /// and Work Coordinate System Views</param>
        /// <returns>True if the Origin is ON, False if it is OFF</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsOriginOn(ViewType viewType)
        {
            // ViewType is cast to PlaneType by numeric value, so each member must have the same
            // number in both enums.
            return UnsafeNativeMethods.IsPlaneOriginOn(UnsafeNativeMethods.GetPlanes(), (PlaneType)viewType);
        }

        /// <summary>
        /// Convert the specified viewport coordinates to World coordinates
        /// </summary>
        /// <param name="ViewCoordinates">The coordinates to convert from the View</param>
        /// <returns>The point in World coordinates</returns>
        public static Point3D ConvertToWorldCoordinates(Point3D ViewCoordinates)
        {
            Point3D returnValue;
            // z for the view passed is the current construction plane
            short z = (short)UnsafeNativeMethods.GetPlaneViewNumber(UnsafeNativeMethods.GetPlanes(), PlaneType.CONSTRUCTION);
            // convert the point to world and return it.
            returnValue = ConvertToWorldCoordinates(ViewCoordinates, z);

            // Like the view ids, the construction plane number is narrowed to short before the
            // overload is called.
            return returnValue;
        }

        /// <summary>
        /// Convert the specified World coordinnates to View coordinates
        /// </summary>
        /// <param name="WorldCoordinates">The point in World coordinates</param>
        /// <returns>The point in View coordinates</returns>
        public static Point3D ConvertToViewCoordinates(Point3D WorldCoordinates)
        {
            Point3D returnValue;
            // z for the view passed is the current construction plane
            short z = (short)UnsafeNativeMethods.GetPlaneViewNumber(UnsafeNativeMethods.GetPlanes(), PlaneType.CONSTRUCTION);
            // convert the point to view and return it
            returnValue = ConvertToViewCoordinates(WorldCoordinates, z);

            // This is the inverse of ConvertToWorldCoordinates and depends on the same
            // construction plane, so a round trip matches only if CPlane does not change in
            // between.
            return returnValue;
        }

        /// <summary>
        /// Convert the specified coordinates of a view to World coordinates
        /// </summary>
        /// <param name="ViewCoordinates">The coordinates to convert from the View</param>
        /// <param name="ViewNumber">The number of the view</param>
        /// <returns>The point in World coordinates; the point itself when the view is not stored</returns>
        public static Point3D ConvertToWorldCoordinates(Point3D ViewCoordinates, short ViewNumber)
        {
            MCView View = new MCView(ViewNumber);
            Matrix3D Matrix = View.ViewMatrix;

            // The matrix rows are the view's X, Y and Z axes in world coordinates.
            return new Point3D(View.ViewOrigin.x + ViewCoordinates.x * Matrix.Row1.x + ViewCoordinates.y * Matrix.Row2.x + ViewCoordinates.z * Matrix.Row3.x,
                View.ViewOrigin.y + ViewCoordinates.x * Matrix.Row1.y + ViewCoordinates.y * Matrix.Row2.y + ViewCoordinates.z * Matrix.Row3.y,
                View.ViewOrigin.z + ViewCoordinates.x * Matrix.Row1.z + ViewCoordinates.y * Matrix.Row2.z + ViewCoordinates.z * Matrix.Row3.z);
        }

        /// <summary>
        /// Convert the specified World coordinates to the coordinates of a view
        /// </summary>
        /// <param name="WorldCoordinates">The point in World coordinates</param>
        /// <param name="ViewNumber">The number of the view</param>
        /// <returns>The point in the View's coordinates; the point itself when the view is not stored</returns>
        public static Point3D ConvertToViewCoordinates(Point3D WorldCoordinates, short ViewNumber)
        {
            MCView View = new MCView(ViewNumber);
            Point3D Offset = VectorManager.Subtract(WorldCoordinates, View.ViewOrigin);

            return new Point3D(VectorManager.Dot(Offset, View.ViewMatrix.Row1), VectorManager.Dot(Offset, View.ViewMatrix.Row2),
                VectorManager.Dot(Offset, View.ViewMatrix.Row3));
        }

        /// <summary>
        /// Allows the user to update the Planes Manager so that it displays the current files'
        /// Planes and Views
        /// </summary>
        public static void RefreshPlanesManager()
        {
            // This only asks the host to refresh the Planes Manager header and returns nothing.
            UnsafeNativeMethods.UpdatePlanes(UnsafeNativeMethods.GetPlanes(), PlanesUpdated.PVheadUpdate);
        }

        /// <summary>
        /// Allows the User to SelectFromPlaneList
        /// </summary>
        /// <returns>The selected Plane or null</returns>
        public static MCView SelectFromPlaneList()
        {
            MCView returnValue;
            // The index chosen in the list goes straight into the lookup without being checked
            // here.
            Plane* thePlane = UnsafeNativeMethods.GetPlaneByIndex(UnsafeNativeMethods.GetPlanes(),
                UnsafeNativeMethods.SelectPlaneFromList(0, 0, 0, 4));
            // A null plane pointer makes this method return null, so callers must check the
            // result.
            if (thePlane != null)
            {
                // A new MCView is built on each call from the plane's view id, so two calls never
                // return the same object.
                returnValue = new MCView(UnsafeNativeMethods.GetPlaneViewId((PlaneBase*)thePlane));
            }
            else
            {
                returnValue = null;
            }

            return returnValue;
        }
#endregion //Public Methods

    }
}
