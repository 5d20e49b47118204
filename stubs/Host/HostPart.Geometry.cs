// The host's stand-in: Dorriria's functions that create and change the curves of HostPart, for
// lines and arcs lying flat in a view: joining, filleting, breaking at the midpoint, the extents
// of entities, duplicate entities and combining views.
using System.Collections.Generic;
using Dorriria.GeometryUtility.Types;

public static unsafe partial class HostPart
{
    private static double Mod360(double degrees)
    {
        return degrees - 360 * System.Math.Floor(degrees / 360);
    }

    private static double AngleOf(Point2D2 centre, Point2D2 point)
    {
        return System.Math.Atan2(point.y - centre.y, point.x - centre.x) * 180 / System.Math.PI;
    }

    /// <summary>The distance of x from the line through p and q.</summary>
    private static double OffLine(Point3D2 p, Point3D2 q, Point3D2 x)
    {
        double ux = q.x - p.x, uy = q.y - p.y, uz = q.z - p.z, vx = x.x - p.x, vy = x.y - p.y, vz = x.z - p.z;
        double cx = uy * vz - uz * vy, cy = uz * vx - ux * vz, cz = ux * vy - uy * vx;
        return System.Math.Sqrt(cx * cx + cy * cy + cz * cz) / Distance(p, q);
    }

    /// <summary>The view that two lines or arcs lie flat in together: the view of their arcs, or else the first view that holds them flat; 0 when none does.</summary>
    private static short CommonView(ent* a, ent* b)
    {
        List<Point3D2> points = CurvePoints(a, false);
        points.AddRange(CurvePoints(b, false));
        short view = a->kind == ent_kind.ARC ? a->view : (b->kind == ent_kind.ARC ? b->view : (short)0);
        if ((a->kind != ent_kind.LINE && a->kind != ent_kind.ARC) || (b->kind != ent_kind.LINE && b->kind != ent_kind.ARC)
            || (a->kind == ent_kind.ARC && b->kind == ent_kind.ARC && a->view != b->view))
        {
            return 0;
        }
        if (view != 0)
        {
            return IsFlatIn(points, view) ? view : (short)0;
        }
        foreach (int number in Views.Ids)
        {
            if (IsFlatIn(points, (short)number))
            {
                return (short)number;
            }
        }
        return 0;
    }

    /// <summary>A line or arc in the coordinates of a view, running the way it is stored.</summary>
    private static OffsetCurve InView(ent* e, short view)
    {
        OffsetCurve curve = new OffsetCurve { arc = e->kind == ent_kind.ARC, source = e->ent_idn };
        if (!curve.arc)
        {
            curve.p = Flat(ToView(view, e->p1));
            curve.q = Flat(ToView(view, e->p2));
            return curve;
        }
        curve.c = Flat(e->p1);
        curve.r = e->radius;
        curve.a0 = e->start_angle;
        curve.a1 = e->end_angle;
        return curve;
    }

    /// <summary>
    /// The part of a curve that a fillet at the corner x keeps, running from x to the far end: a
    /// line's longer piece (the whole line when x is off it), an arc's longer piece, or the whole
    /// arc taken on to x when x is off it.
    /// </summary>
    private static OffsetCurve KeptPart(OffsetCurve curve, Point2D2 x)
    {
        OffsetCurve kept = new OffsetCurve { arc = curve.arc, c = curve.c, r = curve.r, p = x, source = curve.source };
        if (!curve.arc)
        {
            kept.q = Distance(x, curve.p) > Distance(x, curve.q) ? curve.p : curve.q;
            return kept;
        }
        double at = AngleOf(curve.c, x), fromStart = Mod360(at - curve.a0), toEnd = Mod360(curve.a1 - at);
        bool inside = fromStart <= curve.a1 - curve.a0;
        kept.a0 = at;
        kept.a1 = (inside ? toEnd >= fromStart : toEnd < fromStart) ? at + toEnd : at - fromStart;
        return kept;
    }

    /// <summary>A curve moved by distance to its left (sign 1) or right (sign -1).</summary>
    private static OffsetCurve Shifted(OffsetCurve curve, double sign, double distance)
    {
        OffsetCurve shifted = new OffsetCurve { arc = curve.arc, c = curve.c, a0 = curve.a0, a1 = curve.a1 };
        Point2D2 d = curve.Tangent(false);
        shifted.r = curve.r - sign * System.Math.Sign(curve.a1 - curve.a0) * distance;
        shifted.p = new Point2D2 { x = curve.p.x - sign * distance * d.y, y = curve.p.y + sign * distance * d.x };
        shifted.q = new Point2D2 { x = curve.q.x - sign * distance * d.y, y = curve.q.y + sign * distance * d.x };
        return shifted;
    }

    /// <summary>The point of a curve (a line taken without ends, an arc as its circle) nearest to a point.</summary>
    private static Point2D2 Foot(OffsetCurve curve, Point2D2 point)
    {
        if (curve.arc)
        {
            double length = Distance(point, curve.c);
            return new Point2D2 { x = curve.c.x + (point.x - curve.c.x) * curve.r / length, y = curve.c.y + (point.y - curve.c.y) * curve.r / length };
        }
        Point2D2 d = curve.Tangent(false);
        double t = (point.x - curve.p.x) * d.x + (point.y - curve.p.y) * d.y;
        return new Point2D2 { x = curve.p.x + t * d.x, y = curve.p.y + t * d.y };
    }

    /// <summary>True when a point of the curve's line or circle lies on the curve, within the tolerance.</summary>
    private static bool Within(OffsetCurve curve, Point2D2 point)
    {
        if (!curve.arc)
        {
            Point2D2 d = curve.Tangent(false);
            double t = (point.x - curve.p.x) * d.x + (point.y - curve.p.y) * d.y;
            return t >= -Settings->tolerance && t <= Distance(curve.p, curve.q) + Settings->tolerance;
        }
        double sweep = System.Math.Abs(curve.a1 - curve.a0), slack = Settings->tolerance / curve.r * 180 / System.Math.PI;
        double along = Mod360((AngleOf(curve.c, point) - curve.a0) * System.Math.Sign(curve.a1 - curve.a0) + slack);
        return along <= sweep + 2 * slack;
    }

    /// <summary>Makes the stored curve run from the point p of the view to the far end of its kept part.</summary>
    private static void Trim(ent* e, OffsetCurve kept, Point2D2 p, short view, double depth)
    {
        if (e->kind == ent_kind.LINE)
        {
            Point2D2 far = kept.q;
            if (Distance(far, Flat(ToView(view, e->p2))) <= Distance(far, Flat(ToView(view, e->p1))))
            {
                e->p1 = ToWorld(view, p.x, p.y, depth);
            }
            else
            {
                e->p2 = ToWorld(view, p.x, p.y, depth);
            }
            return;
        }
        double at = AngleOf(Flat(e->p1), p);
        if (kept.a1 > kept.a0)
        {
            double end = e->end_angle;
            e->start_angle = Mod360(at);
            e->end_angle = e->start_angle + Mod360(end - e->start_angle);
        }
        else
        {
            e->end_angle = e->start_angle + Mod360(at - e->start_angle);
        }
    }

    /// <summary>
    /// A tangent fillet arc of the radius between two lines or arcs flat in one view, at the
    /// corner where they meet end to end (the corner given, or else their nearest ends), or else
    /// where they cross (lines taken on, arcs as circles). It lies in the angle between the
    /// parts of the curves kept (see KeptPart); the curves are trimmed to it when asked. The arc
    /// takes the look of the first curve, the colour and level; its id is written into arc.
    /// False when the curves do not make a corner or the radius is too large for them.
    /// </summary>
    internal static bool FilletCurves(int id1, int id2, double radius, int color, int level, bool trim, Point3D2* corner, int* arc)
    {
        ent* e1 = Entities.Find(id1);
        ent* e2 = Entities.Find(id2);
        short view = e1 == null || e2 == null || id1 == id2 ? (short)0 : CommonView(e1, e2);
        if (view == 0 || radius <= 0)
        {
            return false;
        }
        double depth = ToView(view, CurveEnd(e1, false)).z;
        OffsetCurve a = InView(e1, view), b = InView(e2, view);
        Point2D2 x = new Point2D2(), near = new Point2D2();
        double best = double.MaxValue;
        foreach (Point2D2 end1 in new[] { a.Start, a.End })
        {
            foreach (Point2D2 end2 in new[] { b.Start, b.End })
            {
                if (Distance(end1, end2) < best)
                {
                    best = Distance(end1, end2);
                    x = end1;
                    near = new Point2D2 { x = (end1.x + end2.x) / 2, y = (end1.y + end2.y) / 2 };
                }
            }
        }
        if (corner != null)
        {
            x = Flat(ToView(view, *corner));
        }
        else if (best > Settings->tolerance && !Meet(a, b, near, out x))
        {
            return false;
        }
        OffsetCurve kept1 = KeptPart(a, x), kept2 = KeptPart(b, x);
        Point2D2 t1 = kept1.Tangent(false), t2 = kept2.Tangent(false), centre;
        double cross = t1.x * t2.y - t1.y * t2.x, side = System.Math.Sign(cross);
        OffsetCurve side1 = Shifted(kept1, side, radius), side2 = Shifted(kept2, -side, radius);
        Point2D2 bisector = new Point2D2 { x = t1.x + t2.x, y = t1.y + t2.y };
        double length = System.Math.Sqrt(bisector.x * bisector.x + bisector.y * bisector.y);
        near = new Point2D2 { x = x.x + bisector.x / length * radius, y = x.y + bisector.y / length * radius };
        if (!(System.Math.Abs(cross) > 1e-9) || (side1.arc && side1.r <= 0) || (side2.arc && side2.r <= 0) || !Meet(side1, side2, near, out centre))
        {
            return false;
        }
        Point2D2 p1 = Foot(kept1, centre), p2 = Foot(kept2, centre);
        if (!Within(kept1, p1) || !Within(kept2, p2))
        {
            return false;
        }
        // Of the two arcs between the tangent points, the fillet is the one that faces the corner.
        double from = AngleOf(centre, p1), sweep = Mod360(AngleOf(centre, p2) - from);
        if (Mod360(AngleOf(centre, x) - from) > sweep)
        {
            from += sweep;
            sweep = 360 - sweep;
        }
        ent fillet = *e1;
        fillet.kind = ent_kind.ARC;
        fillet.view = view;
        fillet.p1 = P(centre.x, centre.y, depth);
        fillet.p2 = new Point3D2();
        fillet.radius = radius;
        fillet.start_angle = Mod360(from);
        fillet.end_angle = fillet.start_angle + sweep;
        fillet.color = color;
        fillet.level = level;
        fillet.selected = 0;
        fillet.blanked = 0;
        if (trim)
        {
            Trim(e1, kept1, p1, view, depth);
            Trim(e2, kept2, p2, view, depth);
        }
        *arc = Module1.add_ent(&fillet);
        return true;
    }

    /// <summary>The way a chain runs at the end of a link, or at its start, in the view.</summary>
    private static Point2D2 RunTangent(Link link, short view, bool atEnd)
    {
        Point2D2 t = InView(Entities.Find(link.id), view).Tangent(atEnd != link.reversed);
        return link.reversed ? new Point2D2 { x = -t.x, y = -t.y } : t;
    }

    /// <summary>
    /// Fillets the corners of a chain in order, trimming its curves: every corner (direction 0),
    /// or only those where it turns counterclockwise (1) or clockwise (2) in its view. The ids
    /// of the arcs made are written into arcs; returns their number.
    /// </summary>
    internal static int FilletChain(CHAIN* chain, double radius, int color, int level, int direction, int* arcs)
    {
        List<Link> links = Links(chain);
        int count = 0;
        for (int i = 0; i < (chain->closed != 0 && links.Count > 1 ? links.Count : links.Count - 1); i++)
        {
            Link a = links[i], b = links[(i + 1) % links.Count];
            Point2D2 t1 = RunTangent(a, chain->view, true), t2 = RunTangent(b, chain->view, false);
            double turn = t1.x * t2.y - t1.y * t2.x;
            Point3D2 corner = LinkEnd(a);
            if ((direction == (int)FilletDirectionType.OnlyCCW && turn <= 0) || (direction == (int)FilletDirectionType.OnlyCW && turn >= 0))
            {
                continue;
            }
            if (FilletCurves(a.id, b.id, radius, color, level, true, &corner, &arcs[count]))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>Joins b onto a when they meet end to end as one line, or as one arc of one circle; true when joined.</summary>
    private static bool JoinCurve(ent* a, ent* b)
    {
        double tolerance = Settings->tolerance;
        if (a->kind == ent_kind.LINE && b->kind == ent_kind.LINE)
        {
            for (int end = 0; end < 4; end++)
            {
                Point3D2 meet = end < 2 ? a->p1 : a->p2, other = end < 2 ? a->p2 : a->p1;
                Point3D2 touch = end % 2 == 0 ? b->p1 : b->p2, far = end % 2 == 0 ? b->p2 : b->p1;
                if (Distance(meet, touch) <= tolerance && OffLine(other, meet, far) <= tolerance
                    && (far.x - meet.x) * (other.x - meet.x) + (far.y - meet.y) * (other.y - meet.y) + (far.z - meet.z) * (other.z - meet.z) < 0)
                {
                    if (end < 2)
                    {
                        a->p1 = far;
                    }
                    else
                    {
                        a->p2 = far;
                    }
                    return true;
                }
            }
            return false;
        }
        double sweep = b->end_angle - b->start_angle;
        if (a->kind != ent_kind.ARC || b->kind != ent_kind.ARC || a->view != b->view || Distance(a->p1, b->p1) > tolerance
            || System.Math.Abs(a->radius - b->radius) > tolerance || a->end_angle - a->start_angle + sweep > 360 + 1e-9)
        {
            return false;
        }
        if (Distance(CurveEnd(a, true), CurveEnd(b, false)) <= tolerance)
        {
            a->end_angle += sweep;
            return true;
        }
        if (Distance(CurveEnd(b, true), CurveEnd(a, false)) <= tolerance)
        {
            a->start_angle -= sweep;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Joins the curves with the ids that meet end to end as one line or one arc, each into the
    /// first of them, deleting the others; the ids left are written back into ids, and their
    /// number returned.
    /// </summary>
    internal static int JoinCurves(int* ids, int count)
    {
        List<int> left = new List<int>();
        for (int i = 0; i < count; i++)
        {
            if (Entities.Find(ids[i]) != null && !left.Contains(ids[i]))
            {
                left.Add(ids[i]);
            }
        }
        for (int i = 0; i < left.Count; i++)
        {
            for (int j = i + 1; j < left.Count; j++)
            {
                if (JoinCurve(Entities.Find(left[i]), Entities.Find(left[j])))
                {
                    Entities.Remove(left[j]);
                    left.RemoveAt(j);
                    j = i;
                }
            }
        }
        for (int i = 0; i < left.Count; i++)
        {
            ids[i] = left[i];
        }
        return left.Count;
    }

    /// <summary>Breaks a line or arc into two at its midpoint: it keeps its first half; the id of the second, or 0.</summary>
    internal static int BreakAtMidpoint(int id)
    {
        ent* e = Entities.Find(id);
        if (e == null || (e->kind != ent_kind.LINE && e->kind != ent_kind.ARC))
        {
            return 0;
        }
        ent piece = *e;
        if (e->kind == ent_kind.LINE)
        {
            e->p2 = P((e->p1.x + e->p2.x) / 2, (e->p1.y + e->p2.y) / 2, (e->p1.z + e->p2.z) / 2);
            piece.p1 = e->p2;
        }
        else
        {
            e->end_angle = (e->start_angle + e->end_angle) / 2;
            piece.start_angle = e->end_angle;
        }
        return Module1.add_ent(&piece);
    }

    /// <summary>The entities with the ids, or all the shown entities when ids is null.</summary>
    internal static List<int> Chosen(int* ids, int count)
    {
        List<int> chosen = new List<int>();
        for (int i = 0; ids != null && i < count; i++)
        {
            if (Entities.Find(ids[i]) != null)
            {
                chosen.Add(ids[i]);
            }
        }
        foreach (int id in ids == null ? Entities.Ids : new int[0])
        {
            if (IsShown(Entities.Find(id)))
            {
                chosen.Add(id);
            }
        }
        return chosen;
    }

    /// <summary>
    /// The points of an entity where its extents lie along each world axis, and its reach from
    /// the axis through point along direction (a unit vector): a point, a line's ends, an arc's
    /// ends with its points at those angles of its sweep, a spline's or NURBS curve's nodes. Other
    /// entities have none.
    /// </summary>
    internal static List<Point3D2> ExtremePoints(ent* e, Point3D2 point, Point3D2 direction)
    {
        List<Point3D2> points = new List<Point3D2>();
        if (e->kind == ent_kind.POINT || e->kind == ent_kind.LINE)
        {
            points.Add(e->p1);
        }
        if (e->kind == ent_kind.LINE)
        {
            points.Add(e->p2);
        }
        if (e->kind == ent_kind.SPLINE || e->kind == ent_kind.NURBS)
        {
            points.AddRange(NodeLists[e->nodes - 1]);
        }
        if (e->kind != ent_kind.ARC)
        {
            return points;
        }
        view_ent* v = Views.Find(e->view);
        Point3D2 u = v == null ? P(1, 0, 0) : v->row1, w = v == null ? P(0, 1, 0) : v->row2, c = ToWorld(e->view, e->p1.x, e->p1.y, e->p1.z);
        Point3D2 away = P(c.x - point.x, c.y - point.y, c.z - point.z);
        double along = away.x * direction.x + away.y * direction.y + away.z * direction.z;
        away = P(away.x - along * direction.x, away.y - along * direction.y, away.z - along * direction.z);
        List<double> angles = new List<double> { e->start_angle, e->end_angle,
            System.Math.Atan2(away.x * w.x + away.y * w.y + away.z * w.z, away.x * u.x + away.y * u.y + away.z * u.z) * 180 / System.Math.PI,
            System.Math.Atan2(w.x, u.x) * 180 / System.Math.PI, System.Math.Atan2(w.y, u.y) * 180 / System.Math.PI, System.Math.Atan2(w.z, u.z) * 180 / System.Math.PI };
        for (int i = 3; i < 6; i++)
        {
            angles.Add(angles[i] + 180);
        }
        foreach (double angle in angles)
        {
            if (Mod360(angle - e->start_angle) <= e->end_angle - e->start_angle)
            {
                points.Add(ArcPoint(e, angle));
            }
        }
        return points;
    }

    /// <summary>True when f repeats e: a point, line or arc at the same place (a line either way round).</summary>
    private static bool Repeats(ent* e, ent* f)
    {
        double tolerance = Settings->tolerance;
        if (e->kind != f->kind || (e->kind != ent_kind.POINT && e->kind != ent_kind.LINE && e->kind != ent_kind.ARC))
        {
            return false;
        }
        if (e->kind == ent_kind.ARC && (Distance(ToWorld(e->view, e->p1.x, e->p1.y, e->p1.z), ToWorld(f->view, f->p1.x, f->p1.y, f->p1.z)) > tolerance
            || System.Math.Abs(e->radius - f->radius) > tolerance || System.Math.Abs(e->end_angle - e->start_angle - f->end_angle + f->start_angle) > 1e-9))
        {
            return false;
        }
        return (Distance(CurveEnd(e, false), CurveEnd(f, false)) <= tolerance && Distance(CurveEnd(e, true), CurveEnd(f, true)) <= tolerance)
            || (e->kind == ent_kind.LINE && Distance(e->p1, f->p2) <= tolerance && Distance(e->p2, f->p1) <= tolerance);
    }

    /// <summary>Removes the entities that repeat an earlier one (see Repeats); returns their number.</summary>
    internal static int DeleteDuplicates()
    {
        int count = 0;
        List<int> ids = new List<int>(Entities.Ids);
        for (int i = 0; i < ids.Count; i++)
        {
            for (int j = i + 1; Entities.Find(ids[i]) != null && j < ids.Count; j++)
            {
                if (Entities.Find(ids[j]) != null && Repeats(Entities.Find(ids[i]), Entities.Find(ids[j])))
                {
                    Entities.Remove(ids[j]);
                    count++;
                }
            }
        }
        return count;
    }

    /// <summary>
    /// Combines the views that are the same (axes and origin within the tolerance) into the one
    /// with the lowest number: the entities and planes of the others go to it, and the others
    /// are removed unless they are system views.
    /// </summary>
    internal static void CombineViews()
    {
        List<int> numbers = new List<int>(Views.Ids);
        foreach (int kept in numbers)
        {
            foreach (int other in numbers)
            {
                view_ent* a = Views.Find(kept);
                view_ent* b = Views.Find(other);
                if (other <= kept || a == null || b == null || Distance(a->row1, b->row1) > Settings->tolerance || Distance(a->row2, b->row2) > Settings->tolerance
                    || Distance(a->row3, b->row3) > Settings->tolerance || Distance(a->origin, b->origin) > Settings->tolerance)
                {
                    continue;
                }
                foreach (int id in Entities.Ids)
                {
                    if (Entities.Find(id)->kind == ent_kind.ARC && Entities.Find(id)->view == other)
                    {
                        Entities.Find(id)->view = (short)kept;
                    }
                }
                for (int type = 0; type < 4; type++)
                {
                    Planes->view_of[type] = Planes->view_of[type] == other ? (short)kept : Planes->view_of[type];
                }
                if (b->system == 0)
                {
                    Views.Remove(other);
                }
            }
        }
    }
}
