using System.Diagnostics.CodeAnalysis;
using Dorriria.App.Types;
using System.Runtime.InteropServices;
using Dorriria.IO.Types;
using Dorriria.Math;

namespace Dorriria.Database
{
    public abstract partial class Geometry : Entity
    {
        public bool Selected;
        public bool Blanked;
        int m_iColor;
        int m_iLevel;
        double m_dLineWidth;
        LineStyleType m_iLineStyle;
        short m_iPenStyle;
        PointStyleType m_iPointStyle;

        protected Geometry()
        {
            LoadDefaults();
        }



        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Delete()
        {
            // Deletes with the flag false; Delete(bool) decides what that flag means.
            return Delete(false);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        internal virtual unsafe bool Validate(ent* Ent)
        {
            // Short-circuit: GetEntity only runs when the wrapper is valid.
            if ((m_Valid == false) || (GetEntity(Ent) == false))
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        [return: MarshalAs(UnmanagedType.U1)]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        internal virtual unsafe bool Retrieve(ent* Ent)
        {
            if (m_Valid == true)
            {
                // The result of GetEntity is ignored; defaults are loaded from Ent regardless.
                GetEntity(Ent);
                LoadDefaults(Ent);
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Moves this entity in place; true only when XformTranslate returns a non-null result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Translate(Point3D From, Point3D To, MCView FromView, MCView ToView)
        {
            Geometry retval = null;

            retval = XformTranslate(From, To, FromView, ToView, false);
            return (retval != null);
        }


        /// <summary>
        /// Leaves this entity unchanged and returns the new copy, or null when the transform fails.
        /// </summary>
        public Geometry CopyAndTranslate(Point3D From, Point3D To, MCView FromView, MCView ToView)
        {
            Geometry retval = null;

            retval = XformTranslate(From, To, FromView, ToView, true);
            return retval;
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public bool Mirror(Line3D Axis, MCView View)
        {
            bool result = false;

            // The returned Geometry is ignored; success comes from the out flag, unlike the other
            // in-place transforms.
            XformMirror(Axis, View, false, out result);
            return result;
        }


        public Geometry CopyAndMirror(Line3D Axis, MCView View)
        {
            Geometry retval = null;

            // The out flag is discarded; a null return alone signals failure here.
            retval = XformMirror(Axis, View, true, out _);
            return retval;
        }


        /// <summary>
        /// Rotates in place; true when XformRotate returns non-null. RotationAngle is passed
        /// through unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Rotate(Point3D RotationOrigin, double RotationAngle, MCView View)
        {
            Geometry retval = null;

            retval = XformRotate(RotationOrigin, RotationAngle, View, false);
            return retval != null;
        }


        public Geometry CopyAndRotate(Point3D RotationOrigin, double RotationAngle, MCView View)
        {
            Geometry retval = null;

            retval = XformRotate(RotationOrigin, RotationAngle, View, true);
            return retval;
        }


        /// <summary>
        /// Scales each axis by its matching component of ScalingFactors, for example (2, 1, 1)
        /// doubles X only.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ScaleXYZ(Point3D ScalingOrigin, Point3D ScalingFactors)
        {
            Geometry retval = null;

            retval = XformScaleXYZ(ScalingOrigin, ScalingFactors, false);
            return retval != null;
        }


        public Geometry ScaleXYZAndCopy(Point3D ScalingOrigin, Point3D ScalingFactors)
        {
            Geometry retval = null;

            retval = XformScaleXYZ(ScalingOrigin, ScalingFactors, true);
            return retval;
        }


        /// <summary>
        /// Uniform scale about ScalingOrigin; true when XformScale returns non-null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Scale(Point3D ScalingOrigin, double ScaleFactor)
        {
            Geometry retval = null;

            retval = XformScale(ScalingOrigin, ScaleFactor, false);
            return retval != null;
        }


        public Geometry ScaleAndCopy(Point3D ScalingOrigin, double ScaleFactor)
        {
            Geometry retval = null;

            retval = XformScale(ScalingOrigin, ScaleFactor, true);
            return retval;
        }


        /// <summary>
        /// Returns -1 for an invalid wrapper, so callers can tell it apart from a stored ID without
        /// a separate check.
        /// </summary>
        public int GetEntityID()
        {
            if (m_Valid == true)
            {
                return m_ID;
            }
            else
            {
                return -1;
            }
        }


        public int Color
        {
            get { return m_iColor; }
            set { m_iColor = value; }
        }

        public int Level
        {
            get { return m_iLevel; }
            set { m_iLevel = value; }
        }


        public double LineWidth
        {
            get { return m_dLineWidth; }
            set { m_dLineWidth = value; }
        }


        public LineStyleType LineStyle
        {
            get { return m_iLineStyle; }
            set { m_iLineStyle = value; }
        }


        public short PenStyle
        {
            get { return m_iPenStyle; }
            set { m_iPenStyle = value; }
        }


        public PointStyleType PointStyle
        {
            get { return m_iPointStyle; }
            set { m_iPointStyle = value; }
        }
    }
}
