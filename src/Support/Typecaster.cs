/*
 * Turns native handles into managed wrappers. GeometryCaster reads the entity whose ID the pointer
 * holds and picks the wrapper class from its kind. ViewCaster builds a view from a view number and
 * keeps it only if Validate succeeds. Failures yield null, or an exception when the caller asks
 * for one.
 */
using System;
using Dorriria.App.Exceptions;
using Dorriria.BasicGeometry;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.Mesh;
using Dorriria.Solids;
using Dorriria.Surfaces;

namespace Dorriria.Support
{
    public partial class Typecaster
    {
        private Typecaster()
        {
        }

        /// <summary>
        /// Passes ThrowOnFailure as false, so a missing or unhandled entity returns null instead of
        /// throwing.
        /// </summary>
        public unsafe static Dorriria.Database.Geometry GeometryCaster(IntPtr dbEntityPtr)
        {
            return GeometryCaster(dbEntityPtr, false);
        }

        /// <summary>
        /// Wraps the stored entity whose ID dbEntityPtr holds in the class of its kind. When the
        /// part holds no such entity, null is returned, or a TypeCasterException thrown when
        /// ThrowOnFailure is set.
        /// </summary>
        public unsafe static Dorriria.Database.Geometry GeometryCaster(IntPtr dbEntityPtr, bool ThrowOnFailure)
        {
            ent Ent;
            Dorriria.Database.Geometry geometry = null;
            // The pointer's value is the entity ID, not a memory address. On a 64-bit process,
            // ToInt32 throws OverflowException if the value does not fit in an int.
            int ID = dbEntityPtr.ToInt32();

            // get_ent fills Ent. When it returns false, geometry stays null and falls through to
            // the failure check below.
            if (Module1.get_ent(ID, &Ent))
            {
                // A kind without a case leaves geometry null. The caller then cannot tell it apart
                // from an ID with no entity.
                switch (Ent.kind)
                {
                    case ent_kind.POINT:
                        geometry = new PointGeometry(ID);
                        break;
                    case ent_kind.LINE:
                        geometry = new LineGeometry(ID);
                        break;
                    case ent_kind.ARC:
                        geometry = new ArcGeometry(ID);
                        break;
                    case ent_kind.SPLINE:
                        geometry = new SplineGeometry(ID);
                        break;
                    case ent_kind.NURBS:
                        geometry = new NURBSCurveGeometry(ID);
                        break;
                    case ent_kind.BLOCK:
                        geometry = new BlockSolid(ID);
                        break;
                    case ent_kind.CONE:
                        geometry = new ConeSolid(ID);
                        break;
                    case ent_kind.CYLINDER:
                        geometry = new CylinderSolid(ID);
                        break;
                    case ent_kind.SPHERE:
                        geometry = new SphereSolid(ID);
                        break;
                    case ent_kind.TORUS:
                        geometry = new TorusSolid(ID);
                        break;
                    case ent_kind.DRAFT_SURFACE:
                        geometry = new DraftSurface(ID);
                        break;
                    case ent_kind.FILLET_SURFACE:
                        geometry = new FilletSurface(ID);
                        break;
                    case ent_kind.OFFSET_SURFACE:
                        geometry = new OffsetSurface(ID);
                        break;
                    case ent_kind.REVOLVED_SURFACE:
                        geometry = new RevolvedSurface(ID);
                        break;
                    case ent_kind.LOFTED_SURFACE:
                        geometry = new LoftedSurface(ID);
                        break;
                    case ent_kind.NURBS_SURFACE:
                        geometry = new NURBSSurface(ID);
                        break;
                    case ent_kind.TRIMMED_SURFACE:
                        geometry = new TrimmedSurface(ID);
                        break;
                    case ent_kind.POLYNOMIAL_SURFACE:
                        geometry = new PiecewisePolynomialSurface(ID);
                        break;
                    case ent_kind.MESH:
                        geometry = new MeshGeometry(ID);
                        break;
                }
            }
            // For example, an ID whose kind has no case returns null from the one-argument
            // overload but throws TypeCasterException when ThrowOnFailure is true.
            if ((geometry == null) && ThrowOnFailure)
            {
                throw new TypeCasterException();
            }
            return geometry;
        }

        /// <summary>
        /// The stored view with the number, or null.
        /// </summary>
        public unsafe static MCView ViewCaster(short ViewNumber)
        {
            // Only view_number is set, and all other fields keep their defaults. The struct lives
            // on the stack, so the pointer passed below is valid only during this call.
            view_ent ViewEnt = new view_ent();

            ViewEnt.view_number = ViewNumber;
            return ViewCaster(&ViewEnt);
        }

        public unsafe static MCView ViewCaster(view_ent* ViewEnt)
        {
            MCView mCView = null;
            mCView = null;
            // Only the short at the start of the struct is handed to MCView. Any other fields the
            // caller filled are not read here.
            mCView = new MCView(*(short*)ViewEnt);
            // A view that fails Validate, such as a number with no stored view, is discarded, so
            // the method returns null rather than an unusable MCView.
            if (!mCView.Validate())
            {
                mCView = null;
            }
            return mCView;
        }
    }
}
