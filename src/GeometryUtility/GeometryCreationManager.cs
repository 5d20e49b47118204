using System;
using System.Collections.Generic;
using System.Linq;

using Dorriria.Support;
using Dorriria.Database;
using Dorriria.GeometryUtility;
using Dorriria.Curves;
using Dorriria.GeometryUtility.Types;
using Math = Dorriria.Math;
using Dorriria.Math;
using Dorriria.BasicGeometry;
using Dorriria.IO;
using Dorriria.Solids;


namespace Dorriria.GeometryUtility
{
    public sealed partial class GeometryCreationManager
    {
        private GeometryCreationManager() { }

        /// <summary>
        /// Builds the four rectangle lines and fillets every corner. The result lists the lines
        /// first, then the arcs. With four lines and four corner arcs it holds 8 entries.
        /// </summary>
        public static Geometry[] CreateRectangleWithFillets(Point3D Point1, Point3D Point2, double filletRadius)
        {
            LineGeometry[] gCurveArray = null;

            Geometry[] gResult = null;

            // Start with an empty array so the method never returns null. It stays empty unless
            // CreateRectangle yields exactly four lines.
            gResult = new Geometry[0];
            gCurveArray = CreateRectangle(Point1, Point2);
            if (gCurveArray != null && gCurveArray.Length == 4)
            {
                Chain[] gChain = null;
                gChain = ChainManager.ChainGeometry(gCurveArray);

                if (gChain != null)
                {
                    ArcGeometry[] gArcResult = null;
                    // Only the first chain is filleted, with color 0 and level 0.
                    // FilletDirectionType.All fillets every corner whatever the curve direction,
                    // unlike the OnlyCCW default of the shorter FilletChain overloads.
                    gArcResult = GeometryManipulationManager.FilletChain(gChain[0], filletRadius, 0, 0, FilletDirectionType.All);

                    if (gArcResult != null)
                    {
                        // Size is lines plus arcs, e.g. 4 + 4 = 8, filled in that order.
                        gResult = new Geometry[gCurveArray.Length + gArcResult.Length];
                        int nIndex = 0;

                        for (int i = 0; i < gCurveArray.Length; i++)
                        {
                            // The fillets trimmed the stored lines: read them back.
                            gCurveArray[i].Retrieve();
                            gResult[nIndex] = gCurveArray[i];
                            nIndex++;
                        }

                        for (int j = 0; j < gArcResult.Length; j++)
                        {
                            gResult[nIndex] = gArcResult[j];
                            nIndex++;
                        }
                    }
                }
                else
                {
                    // If chaining fails, fall back to the bare rectangle lines without fillets.
                    gResult = gCurveArray;
                }
            }
            
            return gResult;
        }

        public static Geometry[] RectangularBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxRectangularParams RectangularData, Geometry[] GeometryToBound, out Point3D Lower_Left, out Point3D Upper_Right)
        {
            Geometry[] result = CreateBoundingBox(CommonData, RectangularData, GeometryToBound, out Lower_Left, out Upper_Right);
            return result;
        }
        public static Geometry[] RectangularBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxRectangularParams RectangularData, Geometry[] GeometryToBound)
        {
            // These initial values are never read. They only satisfy the out arguments of the full
            // overload and are discarded.
            Point3D Lower_Left = new Point3D();
            Point3D Upper_Right = new Point3D();
            Geometry[] result = RectangularBoundingBox(CommonData, RectangularData, GeometryToBound, out Lower_Left, out Upper_Right);
            return result;
        }
        public static Geometry[] RectangularBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxRectangularParams RectangularData)
        {
            // The cast selects the Geometry[] overload, which is called with no geometry list.
            Geometry[] result = RectangularBoundingBox(CommonData, RectangularData, (Geometry[])null);
            return result;
        }
        public static Geometry[] CylindricalBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxCylindricalParams CylindricalData, Geometry[] GeometryToBound, out Point3D CylinderPoint, out Point3D CylinderVector, out Point2D RadiusAndHeight)
        {
            Geometry[] result = CreateBoundingBox(CommonData, CylindricalData, GeometryToBound, out CylinderPoint, out CylinderVector, out RadiusAndHeight);
            return result;
        }

        public static Geometry[] CylindricalBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxCylindricalParams CylindricalData, Geometry[] GeometryToBound)
        {
            // Placeholders for the out arguments; the cylinder point, vector and radius/height are
            // dropped.
            Point3D CylinderPoint = new Point3D();
            Point3D CylinderVector = new Point3D();
            Point2D RadiusAndHeight = new Point2D();
            Geometry[] result = CylindricalBoundingBox(CommonData, CylindricalData, GeometryToBound, out CylinderPoint, out CylinderVector, out RadiusAndHeight);
            return result;
        }

        public static Geometry[] CylindricalBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxCylindricalParams CylindricalData)
        {
            Geometry[] result = CylindricalBoundingBox(CommonData, CylindricalData, (Geometry[])null);
            return result;
        }

        /// <summary>
        /// Creates the four lines of the rectangle whose opposite corners are Point1 and Point2,
        /// in the construction plane at the depth of Point1, and stores them in the part. They run
        /// from Point1 along the plane's X axis, on to Point2, back along X and down to Point1.
        /// </summary>
        public static LineGeometry[] CreateRectangle(Point3D Point1, Point3D Point2)
        {
            Point3D Corner1 = ViewManager.ConvertToViewCoordinates(Point1);
            Point3D Corner2 = ViewManager.ConvertToViewCoordinates(Point2);
            Point3D[] Corners = new Point3D[4];
            LineGeometry[] Lines = new LineGeometry[4];

            Corners[0] = ViewManager.ConvertToWorldCoordinates(Corner1);
            Corners[1] = ViewManager.ConvertToWorldCoordinates(new Point3D(Corner2.x, Corner1.y, Corner1.z));
            Corners[2] = ViewManager.ConvertToWorldCoordinates(new Point3D(Corner2.x, Corner2.y, Corner1.z));
            Corners[3] = ViewManager.ConvertToWorldCoordinates(new Point3D(Corner1.x, Corner2.y, Corner1.z));
            for (int i = 0; i < Lines.Length; i++)
            {
                Lines[i] = new LineGeometry(Corners[i], Corners[(i + 1) % Corners.Length]);
                Lines[i].Commit();
            }

            return Lines;
        }

        /// <summary>
        /// Creates the box around the stored geometry of GeometryToBound (all the shown geometry
        /// when it is null), along the world axes and expanded on each side as RectangularData
        /// asks, and stores what CommonData asks in the part: its edges as lines, its corners as
        /// points, its centre as a point, and a block solid. A box flat in Z has four edges and
        /// four corners. Lower_Left and Upper_Right are its lowest and highest corners.
        /// </summary>
        /// <returns>The geometry created; empty when there is nothing to bound</returns>
        private static unsafe Geometry[] CreateBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxRectangularParams RectangularData, Geometry[] GeometryToBound, out Point3D Lower_Left, out Point3D Upper_Right)
        {
            Point3D2 Low;
            Point3D2 High;
            List<Geometry> Result = new List<Geometry>();
            int Count = (GeometryToBound == null) ? 0 : GeometryToBound.Length;
            int* IDs = stackalloc int[Count + 1];

            Lower_Left = new Point3D();
            Upper_Right = new Point3D();
            for (int i = 0; i < Count; i++)
            {
                IDs[i] = GeometryToBound[i].GetEntityID();
            }
            if (!Module1.get_extents((GeometryToBound == null) ? null : IDs, Count, &Low, &High))
            {
                return new Geometry[0];
            }

            Lower_Left = new Point3D(Low.x - RectangularData.ExpandXMinus, Low.y - RectangularData.ExpandYMinus, Low.z - RectangularData.ExpandZMinus);
            Upper_Right = new Point3D(High.x + RectangularData.ExpandXPlus, High.y + RectangularData.ExpandYPlus, High.z + RectangularData.ExpandZPlus);
            bool Flat = Upper_Right.z - Lower_Left.z <= SettingsManager.SystemTolerance;
            Point3D[] Corners = new Point3D[Flat ? 4 : 8];
            for (int i = 0; i < Corners.Length; i++)
            {
                // Corners 0 to 3 go round the bottom from Lower_Left, 4 to 7 round the top.
                Corners[i] = new Point3D((((i + 1) & 2) != 0) ? Upper_Right.x : Lower_Left.x, ((i & 2) != 0) ? Upper_Right.y : Lower_Left.y, (i >= 4) ? Upper_Right.z : Lower_Left.z);
            }

            for (int i = 0; CommonData.CreateLinesArcs && i < 4; i++)
            {
                Store(Result, new LineGeometry(Corners[i], Corners[(i + 1) % 4]));
                if (!Flat)
                {
                    Store(Result, new LineGeometry(Corners[4 + i], Corners[4 + (i + 1) % 4]));
                    Store(Result, new LineGeometry(Corners[i], Corners[4 + i]));
                }
            }
            for (int i = 0; CommonData.CreatePoints && i < Corners.Length; i++)
            {
                Store(Result, new PointGeometry(Corners[i]));
            }
            if (CommonData.CreateCenterPoint)
            {
                Store(Result, new PointGeometry(VectorManager.Scale(VectorManager.Add(Lower_Left, Upper_Right), 0.5)));
            }
            if (CommonData.CreateSolid)
            {
                BlockSolid Block = new BlockSolid();
                Block.BasePoint = Lower_Left;
                Block.XWidth = Upper_Right.x - Lower_Left.x;
                Block.YWidth = Upper_Right.y - Lower_Left.y;
                Block.ZWidth = Upper_Right.z - Lower_Left.z;
                Store(Result, Block);
            }

            return Result.ToArray();
        }

        /// <summary>
        /// Creates the cylinder around the stored geometry of GeometryToBound (all the shown
        /// geometry when it is null) along the world axis AxisDirection, through the origin when
        /// CenterOnAxis is set or else through the middle of the geometry's extents, expanded as
        /// CylindricalData asks, and stores what CommonData asks in the part: its end circles in
        /// the Right, Front or Top view with four lines along it at their quadrants, the quadrant
        /// points, its centre as a point, and a cylinder solid. A cylinder of no height has one
        /// circle. CylinderPoint is the centre of its lower end, CylinderVector its axis, and
        /// RadiusAndHeight its radius (x) and height (y).
        /// </summary>
        /// <returns>The geometry created; empty when there is nothing to bound</returns>
        private static unsafe Geometry[] CreateBoundingBox(BoundingBoxCommonParams CommonData, BoundingBoxCylindricalParams CylindricalData, Geometry[] GeometryToBound, out Point3D CylinderPoint, out Point3D CylinderVector, out Point2D RadiusAndHeight)
        {
            Point3D2 Low;
            Point3D2 High;
            Point3D2 AxisPoint;
            Point3D2 AxisVector;
            List<Geometry> Result = new List<Geometry>();
            int Count = (GeometryToBound == null) ? 0 : GeometryToBound.Length;
            int* IDs = stackalloc int[Count + 1];
            // The views that a circle about the X, Y and Z axis lies in: Right, Front and Top.
            short[] AxisViews = { 5, 2, 1 };
            int Axis = (int)CylindricalData.AxisDirection;

            CylinderPoint = new Point3D();
            CylinderVector = new Point3D();
            RadiusAndHeight = new Point2D();
            for (int i = 0; i < Count; i++)
            {
                IDs[i] = GeometryToBound[i].GetEntityID();
            }
            if (!Module1.get_extents((GeometryToBound == null) ? null : IDs, Count, &Low, &High))
            {
                return new Geometry[0];
            }

            double[] Lows = { Low.x, Low.y, Low.z };
            double[] Highs = { High.x, High.y, High.z };
            double[] Base = new double[3];
            double[][] Units = { new double[] { 1, 0, 0 }, new double[] { 0, 1, 0 }, new double[] { 0, 0, 1 } };
            for (int k = 0; k < 3; k++)
            {
                Base[k] = CylindricalData.CenterOnAxis ? 0.0 : (Lows[k] + Highs[k]) / 2;
            }
            Base[Axis] = Lows[Axis] - CylindricalData.ExpandLengthMinus;
            CylinderPoint = new Point3D(Base[0], Base[1], Base[2]);
            CylinderVector = new Point3D(Units[Axis][0], Units[Axis][1], Units[Axis][2]);
            CylinderPoint.ConvertDorriria(&AxisPoint);
            CylinderVector.ConvertDorriria(&AxisVector);
            double Radius = Module1.max_distance_from_axis((GeometryToBound == null) ? null : IDs, Count, &AxisPoint, &AxisVector) + CylindricalData.ExpandRadius;
            double Height = Highs[Axis] - Lows[Axis] + CylindricalData.ExpandLengthMinus + CylindricalData.ExpandLengthPlus;
            RadiusAndHeight = new Point2D(Radius, Height);

            bool Flat = Height <= SettingsManager.SystemTolerance;
            short View = AxisViews[Axis];
            List<Point3D> Quadrants = new List<Point3D>();
            for (int End = 0; End < (Flat ? 1 : 2); End++)
            {
                Point3D Center = VectorManager.LinearCombination(CylinderPoint, 1.0, CylinderVector, End * Height);
                ArcGeometry Circle = new ArcGeometry(View, ViewManager.ConvertToViewCoordinates(Center, View), Radius, 0.0, 360.0);
                for (int Angle = 0; Angle < 360; Angle += 90)
                {
                    Quadrants.Add(ArcGeometry.PointAtAngle(Circle.Data, View, Angle));
                }
                if (CommonData.CreateLinesArcs)
                {
                    Store(Result, Circle);
                }
            }
            for (int i = 0; CommonData.CreateLinesArcs && !Flat && i < 4; i++)
            {
                Store(Result, new LineGeometry(Quadrants[i], Quadrants[4 + i]));
            }
            for (int i = 0; CommonData.CreatePoints && i < Quadrants.Count; i++)
            {
                Store(Result, new PointGeometry(Quadrants[i]));
            }
            if (CommonData.CreateCenterPoint)
            {
                Store(Result, new PointGeometry(VectorManager.LinearCombination(CylinderPoint, 1.0, CylinderVector, Height / 2)));
            }
            if (CommonData.CreateSolid)
            {
                CylinderSolid Cylinder = new CylinderSolid();
                Cylinder.BasePoint = CylinderPoint;
                Cylinder.XAxisVector = new Point3D(Units[(Axis + 1) % 3][0], Units[(Axis + 1) % 3][1], Units[(Axis + 1) % 3][2]);
                Cylinder.YAxisVector = new Point3D(Units[(Axis + 2) % 3][0], Units[(Axis + 2) % 3][1], Units[(Axis + 2) % 3][2]);
                Cylinder.ZAxisVector = CylinderVector;
                Cylinder.Radius = Radius;
                Cylinder.Height = Height;
                Store(Result, Cylinder);
            }

            return Result.ToArray();
        }

        /// <summary>
        /// Stores new geometry in the part and adds it to the result.
        /// </summary>
        private static void Store(List<Geometry> Result, Geometry NewGeometry)
        {
            NewGeometry.Commit();
            Result.Add(NewGeometry);
        }
    }

    
}
