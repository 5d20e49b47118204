using System;
using System.Linq;

using Dorriria.Support;
using Dorriria.Database;
using Dorriria.GeometryUtility;
using Dorriria.Curves;
using Dorriria.GeometryUtility.Types;
using Math = Dorriria.Math;
using Dorriria.Math;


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
    }

    
}
