using System;
using System.Collections;
using System.Runtime.InteropServices;
using Dorriria.Database.Types;

namespace Dorriria.Database
{
    ///<summary>
    ///<para>Peforms various tasks related to chains of geometry
    /// such as chaining, retrieving chained geometry, and offsetting a chain in 2D.</para>
    ///</summary>
    public partial class Chain
    {
        /// <summary>
        /// SavedDirection is a cached copy. The Direction getter returns it without calling native
        /// code, so it changes only when the setter reverses the chain.
        /// </summary>
        ChainDirectionType SavedDirection;// local storage of chain direction

        /// <summary>
        /// Area, flatness, depth, perimeter, view and spline flag are stored values. Reversing the
        /// chain through Direction does not recompute any of them.
        /// </summary>
        double m_Area; // Area enclosed if the chain is closed.
        bool m_Flat; // True if all geometry lines are in a common plane
        double m_Depth; // Common depth if the chain is flat
        double m_Perimeter; // Length of the chain
        short m_View; // Identifier for the associated 2D view

        bool m_ContainsSplines; // If chain contains at least one spline.
        /// <summary>
        /// The database-order comparers sort on this value. In ascending order, a smaller id sorts
        /// first.
        /// </summary>
        int m_FirstEntityId; // database offset of 1st geometry entity
        internal unsafe CHAIN* Data;

        /// <summary>
        /// Wraps a chain record of the host and keeps what is read from it.
        /// </summary>
        internal unsafe Chain(CHAIN* ChainData)
        {
            Data = ChainData;
            m_Area = Data->area;
            m_Flat = Data->flat != 0;
            m_Depth = Data->depth;
            m_Perimeter = Data->perimeter;
            m_View = Data->view;
            m_ContainsSplines = Data->splines != 0;
            m_FirstEntityId = Data->first_ent;
            SavedDirection = GetDirection();
        }

        /// <summary>
        /// The direction of the chain as the host's record holds it now.
        /// </summary>
        internal unsafe ChainDirectionType GetDirection()
        {
            ChainDirectionType GetDirection;
            if (Data->direction > 0)
            {
                GetDirection = ChainDirectionType.CounterClockwise;
            }
            else
            {
                if (Data->direction < 0)
                {
                    GetDirection = ChainDirectionType.Clockwise;
                }
                else
                {
                    GetDirection = ChainDirectionType.Undefined;
                }
            }

            return GetDirection;
        }

        /// <summary>
        /// @~english <para>Offsets the chain in 2D using the current
        /// main color and level for the new geometry.</para>
        /// </summary>
        public Chain OffsetChain2D(OffsetSideType Side, double Radius, OffsetRollCornerType CornerRoll, double Depth, [MarshalAs(UnmanagedType.U1)] bool IncrementalDepth, double Tolerance, [MarshalAs(UnmanagedType.U1)] bool InfiniteLookAhead)
        {
            // Forwards to the full overload with the main color and level as they are at call
            // time. New geometry takes whatever is current then.
            Chain NewChain = OffsetChain2D(Side, Radius, CornerRoll, Depth, IncrementalDepth, Tolerance, InfiniteLookAhead, Module1.main_color, Module1.main_level);

            return NewChain;
        }

        /// <summary>
        /// @~english <para>Offsets the chain in 2D, a chain of lines and arcs, with the new
        /// geometry at the color and level given.</para>
        /// @return The chain of the new geometry, or null if the chain cannot be offset.
        /// </summary>
        public unsafe Chain OffsetChain2D(OffsetSideType Side, double Radius, OffsetRollCornerType CornerRoll, double Depth, [MarshalAs(UnmanagedType.U1)] bool IncrementalDepth, double Tolerance, [MarshalAs(UnmanagedType.U1)] bool InfiniteLookAhead, int color, int level)
        {
            CHAIN* NewData = null;
            Chain NewChain = null;

            if (Module1.offset_chain(Data, (short)Side, Radius, (short)CornerRoll, Depth, IncrementalDepth, Tolerance, InfiniteLookAhead, color, level, &NewData))
            {
                NewChain = new Chain(NewData);
            }

            return NewChain;
        }

        /// <summary>
        /// @~english <para>Gets/sets the direction in which a chain is traveled.</para>
        /// </summary>
        public unsafe ChainDirectionType Direction
        {
            get
            {
                ChainDirectionType Direction = SavedDirection;
                return Direction;
            }

            set
            {
                // Undefined is ignored. Setting it leaves both the chain and SavedDirection
                // unchanged.
                if (value == ChainDirectionType.Undefined)
                {
                }
                else
                {
                    // The chain is reversed only when the requested direction differs. Setting the
                    // same direction twice does not flip it back.
                    if (value != SavedDirection)
                    {
                        Module1.reverse_chain(Data);
                        // The direction is read back after the reversal instead of being set to
                        // value. SavedDirection therefore holds what GetDirection reports.
                        SavedDirection = GetDirection();
                    }
                }
            }
        }

        /// <summary>
        /// @~english <para>Gets the area of a closed chain of geometry.</para>
        /// </summary>
        public double Area
        {
            get
            {
                double Area = m_Area;
                return Area;
            }
        }

        /// <summary>
        /// @~english <para>Gets whether the chain is defined on one plane.</para>
        /// </summary>
        public bool IsFlat
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool IsFlat = m_Flat;
                return IsFlat;
            }
        }

        /// <summary>
        /// @~english <para>Gets the z-depth of the chain if the chain is z-flat.</para>
        /// </summary>
        public double Depth
        {
            get
            {
                double Depth = m_Depth;
                return Depth;
            }
        }

        /// <summary>
        /// @~english <para>Gets the number of curves (line or arc) in the chain.</para>
        /// </summary>
        public unsafe int CurvesCount
        {
            get
            {
                int CurvesCount;
                if (! (this == null))
                {
                    short curve_count;
                    // The native count is a short and is widened to int on return.
                    curve_count = Module1.n_curves_in_chain(Data);
                    // Keeps this object reachable until the native call that reads Data has
                    // returned.
                    GC.KeepAlive(this);
                    CurvesCount = curve_count;
                }
                else
                {
                    GC.KeepAlive(this);
                    CurvesCount = 0;
                }

                return CurvesCount;
            }
        }

        /// <summary>
        /// @~english <para>Gets the perimeter of the chain.</para>
        /// </summary>
        public double Perimeter
        {
            get
            {
                double Perimeter = m_Perimeter;
                return Perimeter;
            }
        }

        /// <summary>
        /// @~english <para>Gets a identifier for the 2D view the chain is defined upon.</para>
        /// </summary>
        public short View
        {
            get
            {
                short View = m_View;
                return View;
            }
        }

        /// <summary>
        /// @~english <para>Gets whether the chain contains spine curves.</para>
        /// </summary>
        public bool ContainsSplines
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ContainsSplines = m_ContainsSplines;
                return ContainsSplines;
            }
        }

        /// <summary>
        /// @~english <para>Gets the entity id of the first component in the chain.</para>
        /// </summary>
        public int FirstEntityId
        {
            get
            {
                int FirstEntityId = m_FirstEntityId;
                return FirstEntityId;
            }
        }
    }

    /// <summary>
    /// Each comparer casts both arguments to Chain, so a null element or a non-Chain element
    /// throws. Equal keys return 0, and Array.Sort does not keep the order of equal items.
    /// </summary>
    internal class SortChainsByAreaAscendingComparer : IComparer
    {
            int IComparer.Compare(object x, object y)
        {
            int Compare;
            if (((Chain)x).Area < ((Chain)y).Area)
            {
                Compare = -1;
            }
            else
            {
                if (((Chain)x).Area > ((Chain)y).Area)
                {
                    Compare = 1;
                }
                else
                {
                    Compare = 0;
                }
            }

            return Compare;
        }
    }

    /// <summary>
    /// Same test as the ascending comparer with the signs swapped. Equal areas still return 0.
    /// </summary>
    internal class SortChainsByAreaDescendingComparer : IComparer
    {
            int IComparer.Compare(object x, object y)
        {
            int Compare;
            if (((Chain)x).Area < ((Chain)y).Area)
            {
                Compare = 1;
            }
            else
            {
                if (((Chain)x).Area > ((Chain)y).Area)
                {
                    Compare = -1;
                }
                else
                {
                    Compare = 0;
                }
            }

            return Compare;
        }
    }

    /// <summary>
    /// Backs SortType.Length, comparing chains by Perimeter.
    /// </summary>
    internal class SortChainsByPerimeterAscendingComparer : IComparer
    {
            int IComparer.Compare(object x, object y)
        {
            int Compare;
            if (((Chain)x).Perimeter < ((Chain)y).Perimeter)
            {
                Compare = -1;
            }
            else
            {
                if (((Chain)x).Perimeter > ((Chain)y).Perimeter)
                {
                    Compare = 1;
                }
                else
                {
                    Compare = 0;
                }
            }

            return Compare;
        }
    }

    internal class SortChainsByPerimeterDescendingComparer : IComparer
    {
            int IComparer.Compare(object x, object y)
        {
            int Compare;
            if (((Chain)x).Perimeter < ((Chain)y).Perimeter)
            {
                Compare = 1;
            }
            else
            {
                if (((Chain)x).Perimeter > ((Chain)y).Perimeter)
                {
                    Compare = -1;
                }
                else
                {
                    Compare = 0;
                }
            }

            return Compare;
        }
    }

    /// <summary>
    /// Compares FirstEntityId, the database offset of the first entity. This gives the order the
    /// geometry was stored in.
    /// </summary>
    internal class SortChainsByDatabaseOrderAscendingComparer : IComparer
    {
            int IComparer.Compare(object x, object y)
        {
            int Compare;
            if (((Chain)x).FirstEntityId < ((Chain)y).FirstEntityId)
            {
                Compare = -1;
            }
            else
            {
                if (((Chain)x).FirstEntityId > ((Chain)y).FirstEntityId)
                {
                    Compare = 1;
                }
                else
                {
                    Compare = 0;
                }
            }

            return Compare;
        }
    }

    internal class SortChainsByDatabaseOrderDescendingComparer : IComparer
    {
            int IComparer.Compare(object x, object y)
        {
            int Compare;
            if (((Chain)x).FirstEntityId < ((Chain)y).FirstEntityId)
            {
                Compare = 1;
            }
            else
            {
                if (((Chain)x).FirstEntityId > ((Chain)y).FirstEntityId)
                {
                    Compare = -1;
                }
                else
                {
                    Compare = 0;
                }
            }

            return Compare;
        }
    }
}
