// The host's stand-in: Dorriria's chaining, computed from the curves of HostPart: chains that
// link curves end to end within the system tolerance, what the host reads from them, their
// offset, the user's chain picks and the chains that the part's operations hold.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

public static unsafe partial class HostPart
{
    /// <summary>The drive chains of the part's operations, by operation id: the host's own copies.</summary>
    internal static readonly Dictionary<int, List<IntPtr>> OperationChains = new Dictionary<int, List<IntPtr>>();

    /// <summary>A curve as a chain runs along it: from its end to its start when reversed.</summary>
    internal struct Link
    {
        public int id;
        public bool reversed;
    }

    /// <summary>A world point from coordinates in a view; the coordinates themselves when the view is not stored.</summary>
    internal static Point3D2 ToWorld(short view, double x, double y, double z)
    {
        view_ent* v = Views.Find(view);
        if (v == null)
        {
            return P(x, y, z);
        }
        return P(v->origin.x + x * v->row1.x + y * v->row2.x + z * v->row3.x,
            v->origin.y + x * v->row1.y + y * v->row2.y + z * v->row3.y,
            v->origin.z + x * v->row1.z + y * v->row2.z + z * v->row3.z);
    }

    /// <summary>A world point in the coordinates of a view; the point itself when the view is not stored.</summary>
    internal static Point3D2 ToView(short view, Point3D2 p)
    {
        view_ent* v = Views.Find(view);
        if (v == null)
        {
            return p;
        }
        double x = p.x - v->origin.x, y = p.y - v->origin.y, z = p.z - v->origin.z;
        return P(x * v->row1.x + y * v->row1.y + z * v->row1.z, x * v->row2.x + y * v->row2.y + z * v->row2.z,
            x * v->row3.x + y * v->row3.y + z * v->row3.z);
    }

    internal static bool IsCurve(ent* e)
    {
        return e->kind == ent_kind.LINE || e->kind == ent_kind.ARC || e->kind == ent_kind.SPLINE || e->kind == ent_kind.NURBS;
    }

    private static double Distance(Point3D2 a, Point3D2 b)
    {
        return System.Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
    }

    /// <summary>The world point of an arc at an angle in degrees.</summary>
    private static Point3D2 ArcPoint(ent* e, double degrees)
    {
        double angle = degrees * System.Math.PI / 180;
        return ToWorld(e->view, e->p1.x + e->radius * System.Math.Cos(angle), e->p1.y + e->radius * System.Math.Sin(angle), e->p1.z);
    }

    /// <summary>A curve's start point, or its end point when second is set.</summary>
    private static Point3D2 CurveEnd(ent* e, bool second)
    {
        if (e->kind == ent_kind.ARC)
        {
            return ArcPoint(e, second ? e->end_angle : e->start_angle);
        }
        return second ? e->p2 : e->p1;
    }

    /// <summary>
    /// The world points of a curve in the way the chain runs: a line's ends, an arc's points at
    /// most 5 degrees apart, a spline's or NURBS curve's nodes.
    /// </summary>
    private static List<Point3D2> CurvePoints(ent* e, bool reversed)
    {
        List<Point3D2> points = new List<Point3D2>();
        if (e->kind == ent_kind.LINE)
        {
            points.Add(e->p1);
            points.Add(e->p2);
        }
        else if (e->kind == ent_kind.ARC)
        {
            double sweep = e->end_angle - e->start_angle;
            int steps = System.Math.Max(1, (int)System.Math.Ceiling(System.Math.Abs(sweep) / 5));
            for (int step = 0; step <= steps; step++)
            {
                points.Add(ArcPoint(e, e->start_angle + sweep * step / steps));
            }
        }
        else
        {
            points.AddRange(NodeLists[e->nodes - 1]);
        }
        if (reversed)
        {
            points.Reverse();
        }
        return points;
    }

    /// <summary>The length of a curve; a spline's or NURBS curve's is the length through its nodes.</summary>
    private static double CurveLength(ent* e)
    {
        if (e->kind == ent_kind.ARC)
        {
            return e->radius * System.Math.Abs(e->end_angle - e->start_angle) * System.Math.PI / 180;
        }
        List<Point3D2> points = CurvePoints(e, false);
        double length = 0;
        for (int i = 1; i < points.Count; i++)
        {
            length += Distance(points[i - 1], points[i]);
        }
        return length;
    }

    private static Point3D2 LinkStart(Link link)
    {
        return CurveEnd(Entities.Find(link.id), link.reversed);
    }

    private static Point3D2 LinkEnd(Link link)
    {
        return CurveEnd(Entities.Find(link.id), !link.reversed);
    }

    private static bool IsClosed(List<Link> links)
    {
        return Distance(LinkStart(links[0]), LinkEnd(links[links.Count - 1])) <= Settings->tolerance;
    }

    /// <summary>
    /// Takes out of left the first curve with an end at the point, as a link that runs from the
    /// point, or into it when into is set.
    /// </summary>
    private static bool TakeCurveAt(List<int> left, Point3D2 point, bool into, out Link link)
    {
        foreach (int id in left)
        {
            for (int second = 0; second < 2; second++)
            {
                if (Distance(CurveEnd(Entities.Find(id), second == 1), point) <= Settings->tolerance)
                {
                    link = new Link { id = id, reversed = (second == 1) != into };
                    left.Remove(id);
                    return true;
                }
            }
        }
        link = new Link();
        return false;
    }

    /// <summary>
    /// Links the curves with the ids end to end within the system tolerance, in the order given:
    /// each chain starts with the first curve left, runs on from its end, then back from its
    /// start, through the first curve that meets it, until it closes or no curve meets it.
    /// </summary>
    internal static List<List<Link>> LinkCurves(List<int> ids)
    {
        List<int> left = new List<int>(ids);
        List<List<Link>> chains = new List<List<Link>>();
        while (left.Count > 0)
        {
            List<Link> chain = new List<Link> { new Link { id = left[0] } };
            Link link;
            left.RemoveAt(0);
            while (!IsClosed(chain) && TakeCurveAt(left, LinkEnd(chain[chain.Count - 1]), false, out link))
            {
                chain.Add(link);
            }
            while (!IsClosed(chain) && TakeCurveAt(left, LinkStart(chain[0]), true, out link))
            {
                chain.Insert(0, link);
            }
            chains.Add(chain);
        }
        return chains;
    }

    internal static List<Link> Links(CHAIN* chain)
    {
        List<Link> links = new List<Link>();
        for (CHAIN_ENT* curve = chain->start; curve != null; curve = curve->next)
        {
            links.Add(new Link { id = curve->ent_idn, reversed = curve->reversed != 0 });
        }
        return links;
    }

    /// <summary>A new chain record of the links, computed in the view (0: the chain's own view).</summary>
    internal static CHAIN* NewChain(List<Link> links, short view)
    {
        CHAIN* chain = (CHAIN*)Marshal.AllocHGlobal(sizeof(CHAIN));
        *chain = new CHAIN();
        CHAIN_ENT** next = &chain->start;
        foreach (Link link in links)
        {
            CHAIN_ENT* curve = (CHAIN_ENT*)Marshal.AllocHGlobal(sizeof(CHAIN_ENT));
            curve->ent_idn = link.id;
            curve->reversed = (byte)(link.reversed ? 1 : 0);
            curve->next = null;
            *next = curve;
            next = &curve->next;
        }
        ComputeChain(chain, view);
        return chain;
    }

    internal static void FreeChain(CHAIN* chain)
    {
        CHAIN_ENT* curve = chain->start;
        while (curve != null)
        {
            CHAIN_ENT* next = curve->next;
            Marshal.FreeHGlobal((IntPtr)curve);
            curve = next;
        }
        Marshal.FreeHGlobal((IntPtr)chain);
    }

    private static bool IsFlatIn(List<Point3D2> points, short view)
    {
        double depth = ToView(view, points[0]).z;
        foreach (Point3D2 point in points)
        {
            if (System.Math.Abs(ToView(view, point).z - depth) > Settings->tolerance)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Twice the area that the chain encloses in the view, closed from its end to its start:
    /// positive when it runs counterclockwise. An arc of the view counts exactly.
    /// </summary>
    private static double DoubleSignedArea(List<Link> links, short view)
    {
        Point3D2 first = ToView(view, LinkStart(links[0])), previous = first;
        double area = 0;
        foreach (Link link in links)
        {
            ent* e = Entities.Find(link.id);
            List<Point3D2> points = CurvePoints(e, link.reversed);
            if (e->kind == ent_kind.ARC && e->view == view)
            {
                double a0 = (link.reversed ? e->end_angle : e->start_angle) * System.Math.PI / 180;
                double a1 = (link.reversed ? e->start_angle : e->end_angle) * System.Math.PI / 180;
                Point3D2 start = ToView(view, points[0]);
                area += previous.x * start.y - start.x * previous.y + e->radius * (e->p1.x * (System.Math.Sin(a1) - System.Math.Sin(a0))
                    - e->p1.y * (System.Math.Cos(a1) - System.Math.Cos(a0)) + e->radius * (a1 - a0));
                previous = ToView(view, points[points.Count - 1]);
                continue;
            }
            foreach (Point3D2 point in points)
            {
                Point3D2 p = ToView(view, point);
                area += previous.x * p.y - p.x * previous.y;
                previous = p;
            }
        }
        return area + previous.x * first.y - first.x * previous.y;
    }

    /// <summary>
    /// Computes what the host reads from a chain, in the view; with view 0, in the view of its
    /// first arc, or else the first view that it is flat in, or else Top.
    /// </summary>
    internal static void ComputeChain(CHAIN* chain, short view)
    {
        List<Link> links = Links(chain);
        List<Point3D2> points = new List<Point3D2>();
        chain->n_curves = (short)links.Count;
        chain->first_ent = links[0].id;
        chain->perimeter = 0;
        chain->splines = 0;
        foreach (Link link in links)
        {
            ent* e = Entities.Find(link.id);
            points.AddRange(CurvePoints(e, link.reversed));
            chain->perimeter += CurveLength(e);
            if (e->kind == ent_kind.SPLINE || e->kind == ent_kind.NURBS)
            {
                chain->splines = 1;
            }
            if (view == 0 && e->kind == ent_kind.ARC)
            {
                view = e->view;
            }
        }
        foreach (int number in Views.Ids)
        {
            if (view == 0 && IsFlatIn(points, (short)number))
            {
                view = (short)number;
            }
        }
        chain->view = view == 0 ? (short)1 : view;
        chain->flat = (byte)(IsFlatIn(points, chain->view) ? 1 : 0);
        chain->depth = chain->flat != 0 ? ToView(chain->view, points[0]).z : 0;
        chain->closed = (byte)(IsClosed(links) ? 1 : 0);
        double area = DoubleSignedArea(links, chain->view) / 2;
        chain->area = chain->closed != 0 ? System.Math.Abs(area) : 0;
        double least = Settings->tolerance * chain->perimeter;
        chain->direction = (short)(area > least ? 1 : (area < -least ? -1 : 0));
    }

    /// <summary>
    /// Chains the curves with the ids, computed in the view (0: each chain's own), and keeps
    /// those that are closed, flat, or flat at depth 0 when asked.
    /// </summary>
    internal static List<IntPtr> MakeChains(List<int> ids, short view, bool onlyClosed, bool onlyFlat, bool onlyZeroDepth)
    {
        List<IntPtr> chains = new List<IntPtr>();
        foreach (List<Link> links in LinkCurves(ids))
        {
            CHAIN* chain = NewChain(links, view);
            if ((onlyClosed && chain->closed == 0) || ((onlyFlat || onlyZeroDepth) && chain->flat == 0)
                || (onlyZeroDepth && System.Math.Abs(chain->depth) > Settings->tolerance))
            {
                FreeChain(chain);
                continue;
            }
            chains.Add((IntPtr)chain);
        }
        return chains;
    }

    /// <summary>Links the chains by next from *first; returns their number.</summary>
    internal static int LinkChains(List<IntPtr> chains, CHAIN** first)
    {
        *first = null;
        for (int i = chains.Count - 1; i >= 0; i--)
        {
            ((CHAIN*)chains[i])->next = *first;
            *first = (CHAIN*)chains[i];
        }
        return chains.Count;
    }

    /// <summary>
    /// The user's chain picks: each answer names the curves of a chain by their ids, apart by
    /// commas or spaces, and an empty answer ends the picks. The chains of the curves picked
    /// (only the closed ones when asked); null when the picks are cancelled.
    /// </summary>
    internal static List<IntPtr> PickChains(string prompt, bool onlyClosed)
    {
        List<IntPtr> chains = new List<IntPtr>();
        Module1.ShowPrompt(prompt);
        for (string answer = HostInput.Next(); answer == null || answer.Trim().Length > 0; answer = HostInput.Next())
        {
            if (answer == null)
            {
                foreach (IntPtr chain in chains)
                {
                    FreeChain((CHAIN*)chain);
                }
                return null;
            }
            List<int> ids = new List<int>();
            foreach (string word in answer.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int id = int.Parse(word, CultureInfo.InvariantCulture);
                ent* e = Entities.Find(id);
                if (e != null && IsCurve(e))
                {
                    ids.Add(id);
                }
            }
            chains.AddRange(MakeChains(ids, 0, onlyClosed, false, false));
        }
        return chains;
    }

    /// <summary>
    /// A curve of an offset in the way it runs, in the chain's view: a line from p to q, or an
    /// arc about c of radius r from the angle a0 to a1 in degrees (a1 - a0 its signed sweep).
    /// It takes the look of the entity source.
    /// </summary>
    private sealed class OffsetCurve
    {
        public bool arc;
        public Point2D2 p, q, c;
        public double r, a0, a1;
        public int source;

        private Point2D2 At(double degrees)
        {
            double angle = degrees * System.Math.PI / 180;
            return new Point2D2 { x = c.x + r * System.Math.Cos(angle), y = c.y + r * System.Math.Sin(angle) };
        }

        public Point2D2 Start => arc ? At(a0) : p;

        public Point2D2 End => arc ? At(a1) : q;

        /// <summary>The unit direction that the curve runs in at its start, or at its end.</summary>
        public Point2D2 Tangent(bool atEnd)
        {
            if (!arc)
            {
                double length = System.Math.Sqrt((q.x - p.x) * (q.x - p.x) + (q.y - p.y) * (q.y - p.y));
                return new Point2D2 { x = (q.x - p.x) / length, y = (q.y - p.y) / length };
            }
            double angle = (atEnd ? a1 : a0) * System.Math.PI / 180, turn = a1 >= a0 ? 1 : -1;
            return new Point2D2 { x = -System.Math.Sin(angle) * turn, y = System.Math.Cos(angle) * turn };
        }

        /// <summary>The angle of a point about the centre, the nearest to the angle given.</summary>
        private double NearAngle(Point2D2 point, double angle)
        {
            double at = System.Math.Atan2(point.y - c.y, point.x - c.x) * 180 / System.Math.PI;
            return angle + System.Math.IEEERemainder(at - angle, 360);
        }

        public void SetStart(Point2D2 point)
        {
            if (arc)
            {
                a0 = NearAngle(point, a0);
            }
            else
            {
                p = point;
            }
        }

        public void SetEnd(Point2D2 point)
        {
            if (arc)
            {
                a1 = NearAngle(point, a1);
            }
            else
            {
                q = point;
            }
        }
    }

    private static Point2D2 Flat(Point3D2 p)
    {
        return new Point2D2 { x = p.x, y = p.y };
    }

    private static double Distance(Point2D2 a, Point2D2 b)
    {
        return System.Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
    }

    /// <summary>The points where a line, taken without ends, meets a circle.</summary>
    private static void LineMeetsCircle(OffsetCurve line, OffsetCurve circle, List<Point2D2> points)
    {
        Point2D2 d = line.Tangent(false);
        double fx = line.p.x - circle.c.x, fy = line.p.y - circle.c.y;
        double b = fx * d.x + fy * d.y, room = b * b - (fx * fx + fy * fy - circle.r * circle.r);
        for (int sign = -1; room >= 0 && sign <= 1; sign += 2)
        {
            double t = -b + sign * System.Math.Sqrt(room);
            points.Add(new Point2D2 { x = line.p.x + t * d.x, y = line.p.y + t * d.y });
        }
    }

    /// <summary>
    /// The point where two offset curves, lines taken without ends and arcs as whole circles,
    /// meet nearest the point near; false when they do not meet.
    /// </summary>
    private static bool Meet(OffsetCurve a, OffsetCurve b, Point2D2 near, out Point2D2 meet)
    {
        List<Point2D2> points = new List<Point2D2>();
        if (!a.arc && !b.arc)
        {
            Point2D2 d1 = a.Tangent(false), d2 = b.Tangent(false);
            double cross = d1.x * d2.y - d1.y * d2.x;
            if (System.Math.Abs(cross) > 1e-12)
            {
                double t = ((b.p.x - a.p.x) * d2.y - (b.p.y - a.p.y) * d2.x) / cross;
                points.Add(new Point2D2 { x = a.p.x + t * d1.x, y = a.p.y + t * d1.y });
            }
        }
        else if (a.arc && b.arc)
        {
            double d = Distance(a.c, b.c);
            double along = d == 0 ? 0 : (a.r * a.r - b.r * b.r + d * d) / (2 * d), across = a.r * a.r - along * along;
            for (int sign = -1; d > 0 && across >= 0 && sign <= 1; sign += 2)
            {
                double h = sign * System.Math.Sqrt(across);
                points.Add(new Point2D2 { x = a.c.x + (along * (b.c.x - a.c.x) - h * (b.c.y - a.c.y)) / d, y = a.c.y + (along * (b.c.y - a.c.y) + h * (b.c.x - a.c.x)) / d });
            }
        }
        else
        {
            LineMeetsCircle(a.arc ? b : a, a.arc ? a : b, points);
        }
        double best = double.MaxValue;
        meet = near;
        foreach (Point2D2 point in points)
        {
            if (Distance(point, near) < best)
            {
                best = Distance(point, near);
                meet = point;
            }
        }
        return points.Count > 0;
    }

    /// <summary>The offset curve of a link of a chain in the view, to the left (sign 1) or right (sign -1); null when it has none.</summary>
    private static OffsetCurve OffsetOf(Link link, short view, double sign, double distance, out Point2D2 end)
    {
        ent* e = Entities.Find(link.id);
        OffsetCurve curve = new OffsetCurve { source = link.id };
        end = Flat(ToView(view, LinkEnd(link)));
        if (e->kind == ent_kind.LINE)
        {
            curve.p = Flat(ToView(view, LinkStart(link)));
            curve.q = end;
            Point2D2 d = curve.Tangent(false);
            curve.p = new Point2D2 { x = curve.p.x - sign * distance * d.y, y = curve.p.y + sign * distance * d.x };
            curve.q = new Point2D2 { x = curve.q.x - sign * distance * d.y, y = curve.q.y + sign * distance * d.x };
            return curve;
        }
        if (e->kind != ent_kind.ARC || e->view != view)
        {
            return null;
        }
        curve.arc = true;
        curve.c = Flat(e->p1);
        curve.a0 = link.reversed ? e->end_angle : e->start_angle;
        curve.a1 = link.reversed ? e->start_angle : e->end_angle;
        curve.r = e->radius - sign * System.Math.Sign(curve.a1 - curve.a0) * distance;
        return curve.r > 0 ? curve : null;
    }

    /// <summary>Stores an offset curve in the part at the depth of the view, colour and level; the link that runs along it.</summary>
    private static Link StoreOffsetCurve(OffsetCurve curve, short view, double depth, int color, int level)
    {
        ent e = *Entities.Find(curve.source);
        Link link = new Link();
        e.color = color;
        e.level = level;
        e.selected = 0;
        e.blanked = 0;
        e.nodes = 0;
        if (curve.arc)
        {
            link.reversed = curve.a1 < curve.a0;
            double start = link.reversed ? curve.a1 : curve.a0;
            e.kind = ent_kind.ARC;
            e.view = view;
            e.p1 = P(curve.c.x, curve.c.y, depth);
            e.p2 = new Point3D2();
            e.radius = curve.r;
            e.start_angle = start - 360 * System.Math.Floor(start / 360);
            e.end_angle = e.start_angle + System.Math.Abs(curve.a1 - curve.a0);
        }
        else
        {
            e.kind = ent_kind.LINE;
            e.p1 = ToWorld(view, curve.p.x, curve.p.y, depth);
            e.p2 = ToWorld(view, curve.q.x, curve.q.y, depth);
        }
        link.id = Module1.add_ent(&e);
        return link;
    }

    /// <summary>
    /// Offsets a flat chain of lines and arcs of its view by distance to the left (side 0) or
    /// right (side 1) of the way it runs. Where offset curves part at a corner, an arc about the
    /// corner joins them when corners asks (0 none, 1 those of 135 degrees or less, 2 all), or
    /// else they are extended to meet; where they cross, they are trimmed to meet. The offset
    /// lies at depth in the view (added to the chain's depth when incremental), and its curves are
    /// stored in the part at the colour and level; null when the chain cannot be offset.
    /// </summary>
    internal static CHAIN* OffsetChain(CHAIN* chain, int side, double distance, int corners, double depth, bool incremental, double tolerance, int color, int level)
    {
        short view = chain->view;
        double sign = side == 0 ? 1 : -1;
        List<Link> links = Links(chain);
        List<OffsetCurve> curves = new List<OffsetCurve>();
        List<Point2D2> ends = new List<Point2D2>();
        tolerance = System.Math.Max(tolerance, Settings->tolerance);
        if (chain->flat == 0)
        {
            return null;
        }
        foreach (Link link in links)
        {
            Point2D2 end;
            OffsetCurve curve = OffsetOf(link, view, sign, distance, out end);
            if (curve == null)
            {
                return null;
            }
            curves.Add(curve);
            ends.Add(end);
        }
        OffsetCurve[] rolls = new OffsetCurve[curves.Count];
        Point2D2[] directions = new Point2D2[curves.Count];
        double[] sweeps = new double[curves.Count];
        for (int i = 0; i < curves.Count; i++)
        {
            directions[i] = curves[i].Tangent(false);
            sweeps[i] = curves[i].a1 - curves[i].a0;
        }
        for (int i = 0; i < (chain->closed != 0 ? curves.Count : curves.Count - 1); i++)
        {
            OffsetCurve a = curves[i], b = curves[(i + 1) % curves.Count];
            if (Distance(a.End, b.Start) <= tolerance)
            {
                continue;
            }
            Point2D2 t1 = a.Tangent(true), t2 = b.Tangent(false), meet = new Point2D2();
            double cross = t1.x * t2.y - t1.y * t2.x, dot = t1.x * t2.x + t1.y * t2.y;
            bool outside = sign * cross < 0 || (System.Math.Abs(cross) <= 1e-9 && dot < 0);
            double turn = System.Math.Atan2(System.Math.Abs(cross), dot) * 180 / System.Math.PI;
            bool roll = outside && (corners == 2 || (corners == 1 && turn >= 45 - 1e-9));
            if (!roll && !Meet(a, b, ends[i], out meet))
            {
                if (!outside)
                {
                    return null;
                }
                roll = true;
            }
            if (roll)
            {
                OffsetCurve arc = new OffsetCurve { arc = true, c = ends[i], r = distance, source = a.source };
                Point2D2 from = a.End, to = b.Start;
                arc.a0 = System.Math.Atan2(from.y - arc.c.y, from.x - arc.c.x) * 180 / System.Math.PI;
                double sweep = System.Math.Atan2(to.y - arc.c.y, to.x - arc.c.x) * 180 / System.Math.PI - arc.a0;
                sweep -= 360 * System.Math.Floor(sweep / 360);
                arc.a1 = arc.a0 + (sign > 0 ? sweep - 360 : sweep);
                rolls[i] = arc;
            }
            else
            {
                a.SetEnd(meet);
                b.SetStart(meet);
            }
        }
        // An offset too large for the chain turns a trimmed curve round: then it cannot be offset.
        for (int i = 0; i < curves.Count; i++)
        {
            Point2D2 direction = curves[i].Tangent(false);
            if (curves[i].arc ? sweeps[i] * (curves[i].a1 - curves[i].a0) <= 0 : !(direction.x * directions[i].x + direction.y * directions[i].y > 0))
            {
                return null;
            }
        }
        List<Link> made = new List<Link>();
        depth = incremental ? chain->depth + depth : depth;
        for (int i = 0; i < curves.Count; i++)
        {
            made.Add(StoreOffsetCurve(curves[i], view, depth, color, level));
            if (rolls[i] != null)
            {
                made.Add(StoreOffsetCurve(rolls[i], view, depth, color, level));
            }
        }
        return NewChain(made, view);
    }
}
