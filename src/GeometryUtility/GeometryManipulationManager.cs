using System;
using System.Collections.Generic;
using System.Linq;

using Dorriria.Support;
using Dorriria.Database;
using Dorriria.Database.Types;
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
            ArcGeometry[] Result;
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
            ArcGeometry[] Result;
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
            ArcGeometry[] gArcArray = FilletChain(Chain, FilletRadius, main_color, main_level);
            // Success means at least one arc was created. A chain where no fillet could be made
            // counts as failure.
            return gArcArray.GetLength(0) > 0;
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

        /// <summary>
        /// Join Entities
        /// <para>Joins the curves that meet end to end as one line, or as one arc of one circle,
        /// each into the first of them; the others are deleted from the part. Curves not stored
        /// yet are stored first.</para>
        /// </summary>
        /// <param name="curves">Reference to the array of curves; replaced by the curves left when some were joined</param>
        /// <returns>Number of entities remaining after join (0 for none joined)</returns>
        public static unsafe int JoinEntities(ref CurveGeometry[] curves)
        {
            int[] nIDs = new int[curves.Length];
            int nLeft;

            for (int i = 0; i < curves.Length; i++)
            {
                Store(curves[i]);
                nIDs[i] = curves[i].GetEntityID();
            }
            fixed (int* pIDs = nIDs)
            {
                nLeft = join_curves(pIDs, nIDs.Length);
            }
            if (nLeft == curves.Length)
            {
                return 0;
            }

            curves = new CurveGeometry[nLeft];
            for (int i = 0; i < nLeft; i++)
            {
                curves[i] = (CurveGeometry)Typecaster.GeometryCaster(new IntPtr(nIDs[i]), false);
            }

            return nLeft;
        }

        /// <summary>
        /// Fillet two curves
        /// <para>Creates a tangent fillet arc between two lines or arcs that lie flat in one view,
        /// at the corner where they meet, or else where they cross; it lies between the longer
        /// parts of the curves from there. Curves not stored yet are stored first, and they are
        /// read back after trimming.</para>
        /// </summary>
        /// <param name="GeomCurve1">First curve to fillet</param>
        /// <param name="GeomCurve2">Second curve to fillet</param>
        /// <param name="FilletRadius">Fillet radius</param>
        /// <param name="Color">Arc color</param>
        /// <param name="Level">Arc level</param>
        /// <param name="Trim">Output arc only (false) or trim curves after fillet creation (true)</param>
        /// <param name="Arc">The arc created, or null</param>
        /// <returns>False when the curves make no corner or the radius is too large for them</returns>
        public static unsafe bool FilletTwoCurves(CurveGeometry GeomCurve1, CurveGeometry GeomCurve2, double FilletRadius, int Color, int Level, bool Trim, out ArcGeometry Arc)
        {
            int nArcID = 0;

            Arc = null;
            Store(GeomCurve1);
            Store(GeomCurve2);
            if (!fillet_curves(GeomCurve1.GetEntityID(), GeomCurve2.GetEntityID(), FilletRadius, Color, Level, Trim, &nArcID))
            {
                return false;
            }

            GeomCurve1.Retrieve();
            GeomCurve2.Retrieve();
            Arc = (ArcGeometry)Typecaster.GeometryCaster(new IntPtr(nArcID), false);
            return true;
        }

        /// <summary>
        /// Create a fillet between all consecutively chained entities
        /// <para>Fillets the corners of the chain in order, as far as the radius fits, trimming
        /// its curves.</para>
        /// </summary>
        /// <param name="Chain">Chain data</param>
        /// <param name="FilletRadius">Max fillet radius for all entities in chain</param>
        /// <param name="Color">Color for all fillets</param>
        /// <param name="Level">Level for all fillets</param>
        /// <param name="Arcs">The arcs that were created</param>
        /// <param name="FilletDirecton">Fillets every corner (All), or only those where the chain turns counterclockwise (OnlyCCW) or clockwise (OnlyCW)</param>
        public static unsafe void FilletChain(Chain Chain, double FilletRadius, int Color, int Level, out ArcGeometry[] Arcs, FilletDirectionType FilletDirecton)
        {
            // A chain has at most as many corners as curves.
            int[] nIDs = new int[Chain.CurvesCount];
            int nCount;

            fixed (int* pIDs = nIDs)
            {
                nCount = fillet_chain(Chain.Data, FilletRadius, Color, Level, (int)FilletDirecton, pIDs);
            }

            Arcs = new ArcGeometry[nCount];
            for (int i = 0; i < nCount; i++)
            {
                Arcs[i] = (ArcGeometry)Typecaster.GeometryCaster(new IntPtr(nIDs[i]), false);
            }
        }

        /// <summary>
        /// Break Curve At Midpoint
        /// <para>Breaks a line or arc in half: it keeps its first half, which is read back.</para>
        /// </summary>
        /// <returns>The second half, or null when the curve is not a line or arc</returns>
        private static CurveGeometry BreakCurveAtMidpoint(CurveGeometry Curve)
        {
            Store(Curve);
            int nID = break_at_midpoint(Curve.GetEntityID());
            if (nID == 0)
            {
                return null;
            }

            Curve.Retrieve();
            return (CurveGeometry)Typecaster.GeometryCaster(new IntPtr(nID), false);
        }

        /// <summary>
        /// Offset Chains
        /// <para>Offsets each flat chain of lines and arcs Number times by Distance, each offset
        /// from the one before: to the left of the way the chain runs (DefinedSide), to its right
        /// (OtherSide) or both; at Depth, added to the depth of the one before when Style is
        /// Incremental; rolling no corner, the sharp ones (ModifyCorners with Sharp) or all
        /// (ModifyCorners with Round); in Color and Level when UseNewAttributeColor and
        /// UseNewAttributeLevel ask, else the main ones. Move deletes the chain's curves, and Join
        /// adds lines from the ends of the chain offset to the ends of the offset. The geometry
        /// created is added to resultGeometry.</para>
        /// </summary>
        /// <param name="chains">The chains to offset</param>
        /// <param name="offsetParams">OffsetParameters structure</param>
        /// <param name="resultGeometry">Receives the geometry created; a new list when null</param>
        /// <returns>False when a chain could not be offset</returns>
        public static unsafe bool OffsetChains(List<Chain> chains, OffsetChainParameters offsetParams, ref List<Geometry> resultGeometry)
        {
            bool bResult = true;
            int nColor = offsetParams.UseNewAttributeColor ? offsetParams.Color : main_color;
            int nLevel = offsetParams.UseNewAttributeLevel ? offsetParams.Level : main_level;
            OffsetRollCornerType Corners = !offsetParams.ModifyCorners ? OffsetRollCornerType.None : (offsetParams.CornerStyle == FilletCornerStyle.Round ? OffsetRollCornerType.All : OffsetRollCornerType.Sharp);

            if (resultGeometry == null)
            {
                resultGeometry = new List<Geometry>();
            }
            foreach (Chain gChain in chains)
            {
                for (int nSide = 0; nSide < 2; nSide++)
                {
                    Chain gFrom = gChain;
                    if ((nSide == 0 && offsetParams.Direction == TranslateDirection.OtherSide) || (nSide == 1 && offsetParams.Direction == TranslateDirection.DefinedSide))
                    {
                        continue;
                    }

                    for (int i = 0; gFrom != null && i < offsetParams.Number; i++)
                    {
                        Chain gOffset = gFrom.OffsetChain2D((nSide == 0) ? OffsetSideType.Left : OffsetSideType.Right, offsetParams.Distance, Corners, offsetParams.Depth, offsetParams.Style == DepthMethod.Incremental, offsetParams.Tolerance, offsetParams.UseInfiniteLookAhead, nColor, nLevel);
                        if (gOffset == null)
                        {
                            bResult = false;
                            break;
                        }

                        resultGeometry.AddRange(ChainCurves(gOffset));
                        for (int nEnd = 0; offsetParams.Method == ResultMethod.Join && nEnd < (gFrom.Data->closed != 0 ? 1 : 2); nEnd++)
                        {
                            LineGeometry gLine = new LineGeometry(ChainEnd(gFrom, nEnd == 1), ChainEnd(gOffset, nEnd == 1));
                            gLine.Color = nColor;
                            gLine.Level = nLevel;
                            gLine.Commit();
                            resultGeometry.Add(gLine);
                        }
                        gFrom = gOffset;
                    }
                }

                foreach (Geometry gCurve in (offsetParams.Method == ResultMethod.Move) ? ChainCurves(gChain) : new List<Geometry>())
                {
                    gCurve.Delete();
                }
            }

            return bResult;
        }

        /// <summary>
        /// Stores a curve in the part when it is not stored yet.
        /// </summary>
        private static void Store(Geometry Curve)
        {
            if (!Curve.Validate())
            {
                Curve.Commit();
            }
        }

        /// <summary>
        /// The curves of a chain, in the order it runs along them.
        /// </summary>
        private static unsafe List<Geometry> ChainCurves(Chain Chain)
        {
            List<Geometry> gCurves = new List<Geometry>();
            for (CHAIN_ENT* pCurve = Chain.Data->start; pCurve != null; pCurve = pCurve->next)
            {
                gCurves.Add(Typecaster.GeometryCaster(new IntPtr(pCurve->ent_idn), false));
            }

            return gCurves;
        }

        /// <summary>
        /// The point where a chain starts, or ends when End is set.
        /// </summary>
        private static unsafe Point3D ChainEnd(Chain Chain, bool End)
        {
            CHAIN_ENT* pCurve = Chain.Data->start;
            while (End && pCurve->next != null)
            {
                pCurve = pCurve->next;
            }

            CurveGeometry gCurve = (CurveGeometry)Typecaster.GeometryCaster(new IntPtr(pCurve->ent_idn), false);
            return ((pCurve->reversed != 0) != End) ? gCurve.EndPoint2 : gCurve.EndPoint1;
        }
    }

}
