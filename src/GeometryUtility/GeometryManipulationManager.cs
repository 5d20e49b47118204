using System;
using System.Collections.Generic;
using System.Linq;

using Dorriria.Support;
using Dorriria.Database;
using Dorriria.Curves;
using Dorriria.GeometryUtility;
using Dorriria.GeometryUtility.Types;
using Dorriria.Math;
using static Module1;

namespace Dorriria.GeometryUtility
{
    public sealed partial class GeometryManipulationManager
    {
        private GeometryManipulationManager() { }

        /// <summary>
        /// Join Entities
        /// </summary>
        /// <param name="lines">Reference to the array of lines to attempt joining</param>
        /// <returns>Number of entities remaining after join (0 for none joined)</returns>
        public static int JoinEntities(ref LineGeometry[] lines)
        {
            CurveGeometry[] gCurveArray = null;

            // The lines are copied into a CurveGeometry[] because a ref argument must match the
            // parameter type exactly. A LineGeometry[] cannot be passed as ref CurveGeometry[].
            gCurveArray = new CurveGeometry[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                gCurveArray[i] = lines[i];
            }

            int nResult = JoinEntities(ref gCurveArray);
            // The caller's array is replaced only when something was joined. Otherwise it is left
            // untouched.
            if (nResult > 0)
            {
                lines = new LineGeometry[gCurveArray.Length];
                for (int i = 0; i < gCurveArray.Length; i++)
                {
                    // Assumes every joined entity is still a line. Any other curve type throws
                    // InvalidCastException here.
                    lines[i] = (LineGeometry)gCurveArray[i];
                }
            }

            return nResult;
        }

        /// <summary>
        /// Join Entities
        /// </summary>
        /// <param name="arcs">Reference to the array of arcs to attempt joining</param>
        /// <returns>Number of entities remaining after join (0 for none joined)</returns>
        public static int JoinEntities(ref ArcGeometry[] arcs)
        {
            CurveGeometry[] gCurveArray = null;

            // Same copy as the line overload; a ref ArcGeometry[] cannot bind to ref
            // CurveGeometry[].
            gCurveArray = new CurveGeometry[arcs.Length];
            for (int i = 0; i < arcs.Length; i++)
            {
                gCurveArray[i] = arcs[i];
            }

            int nResult = JoinEntities(ref gCurveArray);
            if (nResult > 0)
            {
                arcs = new ArcGeometry[gCurveArray.Length];
                for(int i = 0;  i < gCurveArray.Length; i++)
                {
                    // Assumes every joined entity is still an arc; otherwise this cast throws
                    // InvalidCastException.
                    arcs[i] = (ArcGeometry)gCurveArray[i];
                }
            }

            return nResult;
        }

        /// <summary>
        /// Fillet two curves
        /// </summary>
        /// <param name="GeomCurve1">First curve to fillet</param>
        /// <param name="GeomCurve2">Second curve to fillet</param>
        /// <param name="FilletRadius">Fillet radius</param>
        /// <param name="Color">Arc color</param>
        /// <param name="Level">Arc level</param>
        /// <param name="Trim">Output arc only (false) or trim curves after fillet creation (true)</param>
        /// <returns>Arc geometry for arc formed from fillet</returns>
        public static ArcGeometry FilletTwoCurves(CurveGeometry GeomCurve1, CurveGeometry GeomCurve2, double FilletRadius, int Color, int Level, bool Trim)
        {
            ArcGeometry Result = null;
            Result = new ArcGeometry();
            // The out arc is used only when the fillet succeeds. On failure the caller gets null.
            ArcGeometry ptr = FilletTwoCurves(GeomCurve1, GeomCurve2, FilletRadius, Color, Level, Trim, out Result) ? Result : (ArcGeometry)null; 
            return ptr;
        }

        /// <summary>
        /// Fillet two curves
        /// </summary>
        /// <param name="GeomCurve1">First curve to fillet</param>
        /// <param name="GeomCurve2">Second curve to fillet</param>
        /// <param name="FilletRadius">Fillet radius</param>
        /// <param name="Trim">Output arc only (false) or trim curves after fillet creation (true)</param>
        /// <returns>Boolean indicating success (true) or failure (false)</returns>
        unsafe public static bool FilletTwoCurves(CurveGeometry GeomCurve1, CurveGeometry GeomCurve2, double FilletRadius, bool Trim)
        {
            ArcGeometry Result = null;
            Result = new ArcGeometry();
            // The arc takes main_color and main_level from Module1. Only success is reported; the
            // created arc is not returned.
            return FilletTwoCurves(GeomCurve1, GeomCurve2, FilletRadius, main_color, main_level, Trim, out Result);
        }

        /// <summary>
        /// Create a fillet between all consecutively chained entities
        /// </summary>
        /// <param name="Chain">Chain data</param>
        /// <param name="FilletRadius">Max fillet radius for all entities in chain</param>
        /// <param name="Color">Color for all fillets</param>
        /// <param name="Level">Level for all fillets</param>
        /// <param name="FilletDirecton">Determines which fillets will be generated based on direction of curves</param>
        /// <returns>Array containing arcs that were created</returns>
        public static ArcGeometry[] FilletChain(Chain Chain, double FilletRadius, int Color, int Level, FilletDirectionType FilletDirecton)
        {
            ArcGeometry[] Result = null;
            Result = new ArcGeometry[0];
            FilletChain(Chain, FilletRadius, Color, Level, out Result, FilletDirecton);
            return Result;
        }

        /// <summary>
        /// Create a fillet between all consecutively chained entities with FilletDirectionType.OnlyCCW
        /// </summary>
        /// <param name="Chain">Chain data</param>
        /// <param name="FilletRadius">Max fillet radius for all entities in chain</param>
        /// <param name="Color">Color for all fillets</param>
        /// <param name="Level">Level for all fillets</param>
        /// <returns>Array containing arcs that were created</returns>
        public static ArcGeometry[] FilletChain(Chain Chain, double FilletRadius, int Color, int Level)
        {
            ArcGeometry[] Result = null;
            Result = new ArcGeometry[0];
            // This overload always fillets with OnlyCCW.
            FilletDirectionType FilletDirecton = FilletDirectionType.OnlyCCW;
            FilletChain(Chain, FilletRadius, Color, Level, out Result, FilletDirecton); 
            return Result;
        }

        /// <summary>
        /// Create a fillet between all consecutively chained entities with FilletDirectionType.OnlyCCW
        /// </summary>
        /// <param name="Chain">Chain data</param>
        /// <param name="FilletRadius">Max fillet radius for all entities in chain</param>
        /// <returns>Boolean indicating success or failure</returns>
        unsafe public static bool FilletChain(Chain Chain, double FilletRadius)
        {
            ArcGeometry[] gArcArray = null;
            gArcArray = FilletChain(Chain, FilletRadius, main_color, main_level);
            // Success means at least one arc was created. A chain where no fillet could be made
            // counts as failure.
            return gArcArray.GetLength(0) > 0 ? true : false;
        }

        /// <summary>
        /// Break Arc At Midpoint
        /// <para>Breaks an arc in half at its midpoint</para>
        /// </summary>
        /// <param name="Arc">The arc to break in half</param>
        /// <returns>The ArcGeometry of the new arc created by breaking the parameterized arc at  the midpoint</returns>
        public static ArcGeometry BreakAtMidpoint(ArcGeometry Arc)
        {
            CurveGeometry gCurve = BreakCurveAtMidpoint(Arc);
            // The new half is cast back to ArcGeometry; null is passed through when the break
            // produced nothing.
            return gCurve != null ? (ArcGeometry)gCurve : (ArcGeometry)null;
        }

        /// <summary>
        /// Break Line At Midpoint
        /// <para>Breaks an Line in half at its midpoint</para>
        /// </summary>
        /// <param name="Line">The line to break in half</param>
        /// <returns>The LineGeometry of the new line created by breaking the parameterized line at  the midpoint</returns>
        public static LineGeometry BreakAtMidpoint(LineGeometry Line)
        {
            CurveGeometry gCurve = BreakCurveAtMidpoint(Line);
            // The new half is cast back to LineGeometry; null is passed through when the break
            // produced nothing.
            return gCurve != null ? (LineGeometry)gCurve : (LineGeometry)null;
        }

        /// <summary>
        /// Combine Views
        /// </summary>
        public static void CombineViews() => combine_views(false);

        /// <summary>
        /// Offset Chains
        /// <para>Offset Chain using parameters given in OffsetParameters</para>
        /// </summary>
        /// <param name="chain">Reference to the Chain to offset</param>
        /// <param name="offsetParams">OffsetParameters structure</param>
        public static bool OffsetChains(Chain chain, OffsetChainParameters offsetParams, ref List<Geometry> resultGeometry)
        {
            List<Chain> gChainList = null;
            gChainList = new List<Chain>();
            // Wrap the single chain in a list so the list overload does the work; resultGeometry
            // is passed on by reference.
            gChainList.Add(chain);

            return OffsetChains(gChainList, offsetParams, ref resultGeometry);
        }
    }

}
