/*
 * Wraps one geometry entity record held by the host part. The colour, level, line width, line, pen
 * and point styles and the selected and blanked flags live in fields. They are read from a stored
 * record through get_ent and written back by Commit through write_ent or add_ent, while derived
 * classes add their own record data through the virtual pointer overloads. Translate, mirror,
 * rotate and both scales each build a point map and pass it to Xform. Xform reads the stored
 * record, lets TransformEntity map its points, then either rewrites the record and reloads this
 * wrapper or adds the mapped record as a new entity. TransformEntity treats arcs, splines and
 * NURBS, solids, and surfaces or meshes each in its own way, using the node-list helpers and
 * ViewOfAxes.
 */
using System.Diagnostics.CodeAnalysis;
using Dorriria.App.Types;
using System.Runtime.InteropServices;
using Dorriria.IO.Types;
using Dorriria.Math;
using Dorriria.App.Exceptions;
using Dorriria.Curves;
using Dorriria.Support;

namespace Dorriria.Database
{
    public abstract partial class Geometry : Entity
    {
        /// <summary>
        /// Commit writes these as a 1 or 0 byte and LoadDefaults(ent*) reads them back as nonzero;
        /// like the other attributes they reach the stored entity only when committed.
        /// </summary>
        public bool Selected;
        public bool Blanked;
        /// <summary>
        /// The wrapper's copy of the attributes; the properties at the end of the class change only
        /// these, and the stored entity follows at the next Commit.
        /// </summary>
        int m_iColor;
        int m_iLevel;
        double m_dLineWidth;
        LineStyleType m_iLineStyle;
        short m_iPenStyle;
        PointStyleType m_iPointStyle;

        /// <summary>
        /// Takes the defaults only; nothing is read from the part.
        /// </summary>
        protected Geometry()
        {
            LoadDefaults();
        }



        /// <summary>
        /// Wraps the stored entity with the ID; the wrapper stays invalid when the part holds none.
        /// </summary>
        internal unsafe Geometry(int ID)
        {
            ent Ent;

            LoadDefaults();
            m_ID = ID;
            m_Valid = true;
            // GetEntity reads by m_ID, so the ID must be set first; its result becomes the
            // validity, and attributes are loaded only from a record that was found.
            m_Valid = GetEntity(&Ent);
            if (m_Valid == true)
            {
                LoadDefaults(&Ent);
            }
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Commit()
        {
            // The record starts zeroed; overrides of Commit(ent*) put their own data in it and the
            // base writes the attributes.
            ent Ent = new ent();

            return Commit(&Ent);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Validate()
        {
            ent Ent;

            // Ent only receives the stored record; Validate(ent*) reports whether it could be
            // read.
            return Validate(&Ent);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Retrieve()
        {
            ent Ent;

            // Retrieve(ent*) reads into this stack record and reloads the attributes from it.
            return Retrieve(&Ent);
        }


        /// <summary>
        /// A new entity takes the main colour and level, with a solid line of width 1.
        /// </summary>
        protected override void LoadDefaults()
        {
            // The entity type is set to geometry here and set again by Commit.
            m_EntityType = EntityIDType.GeometryID;
            m_iColor = SettingsManager.MainColor;
            m_iLevel = SettingsManager.MainLevel;
            m_dLineWidth = 1.0;
            m_iLineStyle = (LineStyleType)0;
            m_iPenStyle = 0;
            m_iPointStyle = (PointStyleType)0;
            Selected = false;
            Blanked = false;
        }


        /// <summary>
        /// Writes the attributes into Ent, whose data the derived class has filled, and adds it to
        /// the part, or updates the stored entity when this wrapper is valid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal virtual unsafe bool Commit(ent* Ent)
        {
            Ent->color = m_iColor;
            Ent->level = m_iLevel;
            Ent->line_width = m_dLineWidth;
            Ent->line_style = (int)m_iLineStyle;
            Ent->pen_style = m_iPenStyle;
            Ent->point_style = (int)m_iPointStyle;
            // The flags go in as bytes: true becomes 1, false 0.
            Ent->selected = (byte)(Selected ? 1 : 0);
            Ent->blanked = (byte)(Blanked ? 1 : 0);
            // A valid wrapper rewrites its record under m_ID and throws EntityWriteFailedException
            // when the host refuses; an invalid one adds a record and takes the ID the host
            // returns. Every path that does not throw ends valid and returns true.
            if (m_Valid == true)
            {
                Ent->ent_idn = m_ID;
                if (Module1.write_ent(Ent) == false)
                {
                    throw new EntityWriteFailedException();
                }
            }
            else
            {
                m_ID = Module1.add_ent(Ent);
            }
            m_EntityType = EntityIDType.GeometryID;
            m_Valid = true;
            return true;
        }


        /// <summary>
        /// Reads the attributes from Ent; the derived classes read their data.
        /// </summary>
        internal virtual unsafe void LoadDefaults(ent* Ent)
        {
            // The inverse of the attribute writes in Commit(ent*): the style ints are cast back to
            // their enums and the flag bytes count as true when nonzero.
            m_iColor = Ent->color;
            m_iLevel = Ent->level;
            m_dLineWidth = Ent->line_width;
            m_iLineStyle = (LineStyleType)Ent->line_style;
            m_iPenStyle = Ent->pen_style;
            m_iPointStyle = (PointStyleType)Ent->point_style;
            Selected = Ent->selected != 0;
            Blanked = Ent->blanked != 0;
        }


        /// <summary>
        /// Copies the stored entity into Ent; false when the part holds none with this ID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool GetEntity(ent* Ent)
        {
            // Reads by m_ID whatever the wrapper's validity; callers that need validity check
            // m_Valid themselves.
            return Module1.get_ent(m_ID, Ent);
        }


        /// <summary>
        /// Removes the stored entity from the part; Redraw asks the host to redraw the graphics.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Delete(bool Redraw)
        {
            // The host delete runs only for a valid wrapper; either refusal returns false before
            // DatabaseReinitialize.
            if ((m_Valid == false) || (Module1.delete_ent(m_ID, Redraw) == false))
            {
                return false;
            }
            DatabaseReinitialize();
            return true;
        }


        internal Geometry XformTranslate(Point3D From, Point3D To, MCView FromView, MCView ToView, bool Copy)
        {
            // Each end is converted to world coordinates in its own view, so From and To may be
            // picked in different views. Example: From (1,1,0) and To (4,5,0) in views equal to
            // world give a shift of (3,4,0), added to every mapped point.
            Point3D Shift = VectorManager.Subtract(ViewManager.ConvertToWorldCoordinates(To, ToView.ViewNumber),
                ViewManager.ConvertToWorldCoordinates(From, FromView.ViewNumber));

            return Xform(delegate (Point3D Point) { return VectorManager.Add(Point, Shift); }, Copy);
        }


        /// <summary>
        /// Mirrors about the plane through Axis that holds the view's Z axis; the axis is given in
        /// the view's coordinates.
        /// </summary>
        internal Geometry XformMirror(Line3D Axis, MCView View, bool Copy, out bool Result)
        {
            Geometry retval = null;
            Point3D Start = ViewManager.ConvertToWorldCoordinates(Axis.Point1, View.ViewNumber);
            Point3D Direction = VectorManager.Subtract(ViewManager.ConvertToWorldCoordinates(Axis.Point2, View.ViewNumber), Start);
            // The mirror plane holds Direction and the view's Z axis (Row3), so its normal is
            // their cross product, normalized.
            Point3D Normal = VectorManager.Normalize(VectorManager.Cross(Direction, View.ViewMatrix.Row3));

            // When Direction is zero or parallel to the view's Z axis the cross product vanishes
            // and no plane exists; Result is false and nothing is touched.
            if (VectorManager.Length(Normal) == 0.0)
            {
                Result = false;
                return null;
            }
            retval = Xform(delegate (Point3D Point)
            {
                // Reflection p − 2((p − Start)·n)n. Example: Start at the origin, n = (1,0,0), p =
                // (3,2,0): the dot is 3, so p + (−6)n = (−3,2,0).
                return VectorManager.LinearCombination(Point, 1.0, Normal, -2.0 * VectorManager.Dot(VectorManager.Subtract(Point, Start), Normal));
            }, Copy);
            // True only when Xform stored something.
            Result = (retval != null);
            return retval;
        }


        /// <summary>
        /// Rotates by RotationAngle degrees about the view's Z axis through RotationOrigin, which is
        /// given in the view's coordinates.
        /// </summary>
        internal Geometry XformRotate(Point3D RotationOrigin, double RotationAngle, MCView View, bool Copy)
        {
            // The origin is converted to world coordinates; the axis is the view's Row3 taken as a
            // world direction.
            Point3D Origin = ViewManager.ConvertToWorldCoordinates(RotationOrigin, View.ViewNumber);
            // VectorManager.Rotate takes radians: 90 degrees becomes about 1.5708.
            double Angle = VectorManager.DegreesToRadians(RotationAngle);

            return Xform(delegate (Point3D Point) { return VectorManager.Rotate(Point, Origin, View.ViewMatrix.Row3, Angle); }, Copy);
        }


        internal Geometry XformScaleXYZ(Point3D ScalingOrigin, Point3D ScalingFactors, bool Copy)
        {
            // Each coordinate is scaled about ScalingOrigin by its own factor, in world
            // coordinates with no view. Example: origin (1,0,0), factors (2,3,1) and point (2,1,0)
            // give (3,3,0).
            return Xform(delegate (Point3D Point)
            {
                return new Point3D(ScalingOrigin.x + (Point.x - ScalingOrigin.x) * ScalingFactors.x,
                    ScalingOrigin.y + (Point.y - ScalingOrigin.y) * ScalingFactors.y,
                    ScalingOrigin.z + (Point.z - ScalingOrigin.z) * ScalingFactors.z);
            }, Copy);
        }


        internal Geometry XformScale(Point3D ScalingOrigin, double ScaleFactor, bool Copy)
        {
            return Xform(delegate (Point3D Point)
            {
                // Uniform: origin + factor·(point − origin). Example: a factor of 2 about (1,1,1)
                // sends (2,1,1) to (3,1,1).
                return VectorManager.Add(ScalingOrigin, VectorManager.Scale(VectorManager.Subtract(Point, ScalingOrigin), ScaleFactor));
            }, Copy);
        }


        /// <summary>
        /// Maps the stored entity's points, which are committed first when this wrapper is not
        /// valid, and updates it, or adds the result as a new entity when Copy is set. Returns the
        /// geometry changed or created, or null when nothing could be stored.
        /// </summary>
        private unsafe Geometry Xform(Func<Point3D, Point3D> Map, bool Copy)
        {
            ent Ent;

            // Validate fails when the wrapper is invalid or its record can't be read; Commit then
            // writes the wrapper's own state so a record exists to map. Only a false from both
            // returns null.
            if ((Validate() == false) && (Commit() == false))
            {
                return null;
            }
            // The mapped record comes from the part, not from the wrapper's fields, so attribute
            // changes on a valid wrapper that were never committed are not in it, and the Retrieve
            // below replaces them with the stored values.
            GetEntity(&Ent);
            TransformEntity(&Ent, Map);
            if (Copy == true)
            {
                // With Copy the record is added as a new entity and wrapped through Typecaster;
                // this wrapper and its stored entity stay as they were.
                return Typecaster.GeometryCaster(new IntPtr(Module1.add_ent(&Ent)), false);
            }
            // Without Copy the record is rewritten in place and Retrieve reloads this wrapper from
            // it, so the method returns this.
            if (Module1.write_ent(&Ent) == false)
            {
                return null;
            }
            Retrieve();
            return this;
        }


        /// <summary>
        /// Hands node points to the host's node lists; returns the handle that a record keeps.
        /// </summary>
        internal static unsafe int StoreNodes(Point3D[] Points)
        {
            // Nodes are converted to the host's Point3D2 layout in a stack buffer of the same
            // count, which lives only during this call; store_nodes takes the buffer and count and
            // returns the handle.
            Point3D2* Nodes = stackalloc Point3D2[Points.Length];

            for (int Index = 0; Index < Points.Length; Index++)
            {
                Points[Index].ConvertDorriria(&Nodes[Index]);
            }
            return Module1.store_nodes(Nodes, Points.Length);
        }


        /// <summary>
        /// The node points of the host's node list with the handle.
        /// </summary>
        internal static unsafe Point3D[] LoadNodes(int Handle)
        {
            // The array is sized by the host's count for the handle, so an empty list gives an
            // empty array; each node is read by index and converted back.
            Point3D[] Points = new Point3D[Module1.node_count(Handle)];

            for (int Index = 0; Index < Points.Length; Index++)
            {
                Point3D2 Node = Module1.get_node(Handle, Index);
                Points[Index] = new Point3D(&Node);
            }
            return Points;
        }


        /// <summary>
        /// Maps the points of an entity record. An arc's new center and angles are taken from its
        /// mapped center and end points: in its view, the ends swapping when the map turns the
        /// view's plane over, or in the view whose axes are the mapped axes of its view when it
        /// leaves that plane. A solid's axes turn as directions, its sizes following their
        /// lengths; a surface's or mesh's center, box and origin move with it. Every map is
        /// affine, so a direction turns as the difference of its mapped end and the mapped origin.
        /// </summary>
        internal virtual unsafe void TransformEntity(ent* Ent, Func<Point3D, Point3D> Map)
        {
            // Zero is the image of the origin. For an affine map Ap + b, Map(d) − Zero = Ad, so
            // Turn maps a direction without the shift. Example: a translation by (5,0,0) gives
            // Zero = (5,0,0) and Turn(d) = d.
            Point3D Zero = Map(new Point3D(0.0, 0.0, 0.0));
            Point3D Turn(Point3D Direction) { return VectorManager.Subtract(Map(Direction), Zero); }

            // p1 and p2 are mapped as points for every kind but arcs; an arc's p1 is read as its
            // center in its view and rewritten below.
            if (Ent->kind != ent_kind.ARC)
            {
                Map(new Point3D(&Ent->p1)).ConvertDorriria(&Ent->p1);
                Map(new Point3D(&Ent->p2)).ConvertDorriria(&Ent->p2);
            }
            if (Ent->kind == ent_kind.ARC)
            {
                Arc3D Arc = new Arc3D(new Point3D(&Ent->p1), Ent->radius, Ent->start_angle, Ent->end_angle);
                // The sweep is kept; only the start angle is recomputed, and the end follows as
                // start plus sweep.
                double Sweep = Ent->end_angle - Ent->start_angle;
                MCView View = new MCView(Ent->view);
                // The view's X and Y rows are turned and normalized; their cross product is the
                // mapped plane's normal.
                Point3D XAxis = VectorManager.Normalize(Turn(View.ViewMatrix.Row1));
                Point3D YAxis = VectorManager.Normalize(Turn(View.ViewMatrix.Row2));
                Point3D ZAxis = VectorManager.Cross(XAxis, YAxis);
                Point3D Center = Map(ViewManager.ConvertToWorldCoordinates(Arc.CenterPoint, Ent->view));
                Point3D Start = Map(ArcGeometry.PointAtAngle(Arc, Ent->view, Arc.StartAngleDegrees));

                // A cross product longer than SystemTolerance means the mapped plane is no longer
                // parallel to the view's plane, so the arc moves to a view with the mapped axes,
                // found or added by ViewOfAxes at the mapped view origin.
                if (VectorManager.Length(VectorManager.Cross(ZAxis, View.ViewMatrix.Row3)) > SettingsManager.SystemTolerance)
                {
                    Ent->view = ViewOfAxes(XAxis, YAxis, Map(View.ViewOrigin));
                }
                else if (VectorManager.Dot(ZAxis, View.ViewMatrix.Row3) < 0.0)
                {
                    // An opposite normal means the map turned the plane over, as a mirror does, so
                    // the arc runs the other way round and its old end becomes the new start.
                    // Example: an arc from 0 to 90 degrees mirrored across the view's Y axis
                    // starts at the mapped end, 90, and with the kept sweep ends at 180.
                    Start = Map(ArcGeometry.PointAtAngle(Arc, Ent->view, Arc.EndAngleDegrees));
                }
                // Center and start are taken into the coordinates of the arc's view, which may be
                // new; radius and start angle use only their X and Y there. Example: center (1,1)
                // and start (4,5) give a radius of 5.
                Center = ViewManager.ConvertToViewCoordinates(Center, Ent->view);
                Start = ViewManager.ConvertToViewCoordinates(Start, Ent->view);
                Center.ConvertDorriria(&Ent->p1);
                Ent->radius = VectorManager.Distance(new Point3D(Center.x, Center.y, 0.0), new Point3D(Start.x, Start.y, 0.0));
                Ent->start_angle = VectorManager.AngleDegrees(new Point2D(Start.x - Center.x, Start.y - Center.y));
                Ent->end_angle = Ent->start_angle + Sweep;
            }
            else if ((Ent->kind == ent_kind.SPLINE) || (Ent->kind == ent_kind.NURBS))
            {
                // Nodes are read from the record's handle, mapped one by one and stored again; the
                // record keeps the new handle.
                Point3D[] Points = LoadNodes(Ent->nodes);

                for (int Index = 0; Index < Points.Length; Index++)
                {
                    Points[Index] = Map(Points[Index]);
                }
                Ent->nodes = StoreNodes(Points);
            }
            else if ((Ent->kind >= ent_kind.BLOCK) && (Ent->kind <= ent_kind.TORUS))
            {
                Point3D XAxis = Turn(new Point3D(&Ent->x_axis));
                Point3D YAxis = Turn(new Point3D(&Ent->y_axis));
                Point3D ZAxis = Turn(new Point3D(&Ent->z_axis));
                // Each size follows its axis' length ratio. Example: ScaleXYZ with factors (2,1,1)
                // turns an x_axis of (1,0,0) into (2,0,0), so XScale is 2 and x_width, radius,
                // top_radius and minor_radius double, while height follows the Z axis.
                double XScale = VectorManager.Length(XAxis) / VectorManager.Length(new Point3D(&Ent->x_axis));
                double ZScale = VectorManager.Length(ZAxis) / VectorManager.Length(new Point3D(&Ent->z_axis));

                Ent->x_width *= XScale;
                Ent->y_width *= VectorManager.Length(YAxis) / VectorManager.Length(new Point3D(&Ent->y_axis));
                Ent->z_width *= ZScale;
                Ent->radius *= XScale;
                Ent->top_radius *= XScale;
                Ent->minor_radius *= XScale;
                Ent->height *= ZScale;
                // The axes are stored normalized once their lengths have gone into the sizes.
                VectorManager.Normalize(XAxis).ConvertDorriria(&Ent->x_axis);
                VectorManager.Normalize(YAxis).ConvertDorriria(&Ent->y_axis);
                VectorManager.Normalize(ZAxis).ConvertDorriria(&Ent->z_axis);
            }
            else if (Ent->kind >= ent_kind.DRAFT_SURFACE)
            {
                // Corner 0, box_min, seeds both bounds; the loop adds the other seven corners,
                // each coordinate from box_max when its bit is set: 1 for x, 2 for y, 4 for z.
                // Example: corner 5 is (max.x, min.y, max.z). The stored box is the axis-aligned
                // box around the mapped corners.
                Point3D Low = Map(new Point3D(&Ent->box_min));
                Point3D High = Low;

                for (int Corner = 1; Corner < 8; Corner++)
                {
                    Point3D Point = Map(new Point3D(((Corner & 1) != 0) ? Ent->box_max.x : Ent->box_min.x,
                        ((Corner & 2) != 0) ? Ent->box_max.y : Ent->box_min.y, ((Corner & 4) != 0) ? Ent->box_max.z : Ent->box_min.z));
                    Low = new Point3D(System.Math.Min(Low.x, Point.x), System.Math.Min(Low.y, Point.y), System.Math.Min(Low.z, Point.z));
                    High = new Point3D(System.Math.Max(High.x, Point.x), System.Math.Max(High.y, Point.y), System.Math.Max(High.z, Point.z));
                }
                Low.ConvertDorriria(&Ent->box_min);
                High.ConvertDorriria(&Ent->box_max);
                // Center and origin move as points; direction turns as a vector and is not
                // normalized.
                Map(new Point3D(&Ent->center)).ConvertDorriria(&Ent->center);
                Map(new Point3D(&Ent->origin)).ConvertDorriria(&Ent->origin);
                Turn(new Point3D(&Ent->direction)).ConvertDorriria(&Ent->direction);
            }
        }


        /// <summary>
        /// The number of the part's view whose X and Y axes are XAxis and YAxis; a view with those
        /// axes at Origin is added when the part holds none.
        /// </summary>
        internal static unsafe short ViewOfAxes(Point3D XAxis, Point3D YAxis, Point3D Origin)
        {
            Plane* Stored;
            MCView View;

            // Planes are walked by index until GetPlaneByIndex returns null; each plane's view is
            // compared on its X and Y rows within SystemTolerance, and the first match wins.
            // Origins are not compared.
            for (int Index = 0; (Stored = UnsafeNativeMethods.GetPlaneByIndex(UnsafeNativeMethods.GetPlanes(), Index)) != null; Index++)
            {
                View = new MCView(UnsafeNativeMethods.GetPlaneViewId((PlaneBase*)Stored));
                if ((VectorManager.Distance(View.ViewMatrix.Row1, XAxis) <= SettingsManager.SystemTolerance)
                    && (VectorManager.Distance(View.ViewMatrix.Row2, YAxis) <= SettingsManager.SystemTolerance))
                {
                    return View.ViewNumber;
                }
            }
            // With no match, a view is built with Z as X cross Y at Origin and committed; the
            // number it gets is returned.
            View = new MCView { ViewMatrix = new Matrix3D(XAxis, YAxis, VectorManager.Cross(XAxis, YAxis)), ViewOrigin = Origin };
            View.Commit();
            return View.ViewNumber;
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Delete()
        {
            // Deletes without a redraw.
            return Delete(false);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        internal virtual unsafe bool Validate(ent* Ent)
        {
            // Ent receives the stored record, but the wrapper's fields are not reloaded as
            // Retrieve(ent*) does.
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
            // The same test as Validate(ent*), followed by reloading the attributes from the
            // record.
            if (m_Valid == true && GetEntity(Ent))
            {
                LoadDefaults(Ent);
                return true;
            }
            else
            {
                return false;
            }
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public bool Translate(Point3D From, Point3D To, MCView FromView, MCView ToView)
        {
            Geometry retval = null;

            // The in-place variants pass Copy as false and report success as a non-null result.
            retval = XformTranslate(From, To, FromView, ToView, false);
            return (retval != null);
        }


        public Geometry CopyAndTranslate(Point3D From, Point3D To, MCView FromView, MCView ToView)
        {
            Geometry retval = null;

            // The copy variants return the new geometry, or null when nothing was stored.
            retval = XformTranslate(From, To, FromView, ToView, true);
            return retval;
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public bool Mirror(Line3D Axis, MCView View)
        {
            bool result = false;

            // Result is false when the axis gives no mirror plane or nothing was stored.
            XformMirror(Axis, View, false, out result);
            return result;
        }


        public Geometry CopyAndMirror(Line3D Axis, MCView View)
        {
            Geometry retval = null;

            // The mirror flag is discarded; a null return carries the failure.
            retval = XformMirror(Axis, View, true, out _);
            return retval;
        }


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


        public int GetEntityID()
        {
            // An invalid wrapper has no stored entity and reports -1.
            if (m_Valid == true)
            {
                return m_ID;
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// Setters change only the wrapper; Commit stores the change.
        /// </summary>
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
