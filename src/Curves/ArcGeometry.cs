/*
 * Represents a circular arc as a curve entity that holds an Arc3D in Data and a view number that
 * gives the coordinate frame of the arc's center. Each constructor settles on a view number,
 * falling back to the construction plane's view when the given view cannot be used, and most of
 * them also build an MCView from that number. The end points are computed on demand from the
 * center, radius and angle in the view frame and then converted to world coordinates. Commit
 * writes center, radius, angles and view into the native entity record, and LoadDefaults reads the
 * same fields back.
 */
namespace Dorriria.Curves
{
    using Dorriria.Database;
    using Dorriria.Math;
    using Dorriria.Support;
    using System;

    public partial class ArcGeometry : CurveGeometry
    {
        internal ArcGeometry(int ID) : base(ID)
        {
            // When the base constructor leaves the wrapper invalid, the arc defaults to a full
            // circle of radius 1 from 0 to 360 degrees around a default point.
            if (!this.m_Valid)
            {
                Point3D pointd;
                pointd = new Point3D();
                Arc3D arcd = new Arc3D(pointd, 1.0, 0.0, 360.0);
                this.Data = arcd;
            }
            GC.KeepAlive(this);
        }

        public ArcGeometry(MCView View, Point3D CenterPoint, double Radius, double StartAngleDegrees, double EndAngleDegrees)
        {
            unsafe
            {
                Arc3D arcd = new Arc3D(CenterPoint, Radius, StartAngleDegrees, EndAngleDegrees);
                this.Data = arcd;
                // A null view, or one that neither validates nor commits, gets the construction
                // plane's view number. Commit is tried only after Validate fails.
                if (View == null)
                {
                    this.m_ViewNumber = (short)Module1.GetConstructionViewNumber(Module1.GetPlanesManager(), 0);
                }
                else
                {
                    bool flag = View.Validate();
                    if (!flag)
                    {
                        flag = View.Commit();
                    }
                    if (flag)
                    {
                        this.m_ViewNumber = View.ViewNumber;
                    }
                    else
                    {
                        this.m_ViewNumber = (short)Module1.GetConstructionViewNumber(Module1.GetPlanesManager(), 0);
                    }
                }
                // m_View is a new MCView built from the resolved number, not the object passed in,
                // so it matches m_ViewNumber.
                this.m_View = new MCView(this.ViewNumber);
            }
        }

        public ArcGeometry(short ViewNumber, Point3D CenterPoint, double Radius, double StartAngleDegrees, double EndAngleDegrees)
        {
            unsafe
            {
                MCView[] viewArray = null;
                Arc3D arcd = new Arc3D(CenterPoint, Radius, StartAngleDegrees, EndAngleDegrees);
                this.Data = arcd;
                // The number is kept only when the lookup returns at least one view; a number no
                // view has falls back to the construction view.
                viewArray = SearchManager.GetViews(ViewNumber);
                if (viewArray.Length > 0)
                {
                    this.m_ViewNumber = ViewNumber;
                }
                else
                {
                    this.m_ViewNumber = (short)Module1.GetConstructionViewNumber(Module1.GetPlanesManager(), 0);
                }
                this.m_View = new MCView(this.ViewNumber);
            }
        }

        public ArcGeometry(Arc3D ArcData)
        {
            unsafe
            {
                // Arc3D is a struct, so Data holds its own copy and later changes to the caller's
                // value do not reach it.
                Arc3D arcd = ArcData;
                this.Data = arcd;
                this.m_ViewNumber = (short)Module1.GetConstructionViewNumber(Module1.GetPlanesManager(), 0);
                GC.KeepAlive(this);
            }
        }

        public ArcGeometry()
        {
            unsafe
            {
                Point3D pointd;

                pointd = new Point3D();
                Arc3D arcd = new Arc3D(pointd, 1.0, 0.0, 360.0);
                this.Data = arcd;
                this.m_ViewNumber = (short)Module1.GetConstructionViewNumber(Module1.GetPlanesManager(), 0);
                GC.KeepAlive(this);
            }
        }

        // Properties
        public MCView View
        {
            get
            {
                return this.m_View;
            }
            set
            {
                unsafe
                {
                    // Validate is tried first and Commit only when it fails; if both fail, the
                    // stored view becomes the construction view. Only m_View is set here, and
                    // m_ViewNumber, which Commit and the end points use, keeps its value.
                    bool flag = value.Validate();
                    if (!flag)
                    {
                        flag = value.Commit();
                    }
                    if (!flag)
                    {
                        value = new MCView((short)Module1.GetConstructionViewNumber(Module1.GetPlanesManager(), 0));
                    }
                    this.m_View = value;
                }
            }
        }

        /// <summary>
        /// The start point of the arc, in world coordinates.
        /// </summary>
        public override Point3D EndPoint1
        {
            get
            {
                // Recomputed on each read, so it follows any later change to Data or ViewNumber.
                return PointAtAngle(this.Data, this.m_ViewNumber, this.Data.StartAngleDegrees);
            }
        }

        /// <summary>
        /// The end point of the arc, in world coordinates.
        /// </summary>
        public override Point3D EndPoint2
        {
            get
            {
                return PointAtAngle(this.Data, this.m_ViewNumber, this.Data.EndAngleDegrees);
            }
        }

        public short ViewNumber
        {
            get
            {
                return this.m_ViewNumber;
            }
            set
            {
                // Sets only the number used by Commit and the end points; the MCView in m_View is
                // left as it was.
                this.m_ViewNumber = value;
            }
        }

        // Methods
        public override string ToString()
        {
            string text1;
            text1 = string.Format("{0}", this.Data);
            GC.KeepAlive(this);
            return text1;
        }

        /// <summary>
        /// The point of the arc at the angle, in world coordinates; the arc's center is in the
        /// coordinates of its view.
        /// </summary>
        internal static Point3D PointAtAngle(Arc3D Arc, short ViewNumber, double AngleDegrees)
        {
            // For example, center (1, 0, 5), radius 2 and 90 degrees give about (1, 2, 5) in view
            // coordinates: cos gives about 0 and sin gives 1. The z value is always the center's,
            // so every point lies in the view plane through the center.
            double Angle = VectorManager.DegreesToRadians(AngleDegrees);
            Point3D Point = new Point3D(Arc.CenterPoint.x + Arc.Radius * System.Math.Cos(Angle),
                Arc.CenterPoint.y + Arc.Radius * System.Math.Sin(Angle), Arc.CenterPoint.z);

            // The point is computed in the view's frame and converted only at the end, using the
            // view number passed in.
            return Dorriria.IO.ViewManager.ConvertToWorldCoordinates(Point, ViewNumber);
        }

        internal override unsafe bool Commit(ent* Ent)
        {
            // The kind and arc fields are set on the record before it is passed to base.Commit.
            Ent->kind = ent_kind.ARC;
            this.Data.CenterPoint.ConvertDorriria(&Ent->p1);
            Ent->radius = this.Data.Radius;
            Ent->start_angle = this.Data.StartAngleDegrees;
            Ent->end_angle = this.Data.EndAngleDegrees;
            Ent->view = this.m_ViewNumber;
            return base.Commit(Ent);
        }

        internal override unsafe void LoadDefaults(ent* Ent)
        {
            base.LoadDefaults(Ent);
            // The base part of the record is loaded first; the arc and the view are then rebuilt
            // from the same Ent->view, so the number and the MCView agree.
            this.Data = new Arc3D(new Point3D(&Ent->p1), Ent->radius, Ent->start_angle, Ent->end_angle);
            this.m_ViewNumber = Ent->view;
            this.m_View = new MCView(Ent->view);
        }

        // Fields
        private short m_ViewNumber;
        private MCView m_View;
        /// <summary>
        /// As a public field of struct type, Data can be changed in place, for example Data.Radius
        /// = 3, without reassigning the whole arc.
        /// </summary>
        public Arc3D Data;
    }
}
