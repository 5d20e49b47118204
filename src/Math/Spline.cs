using System.Runtime.InteropServices;
using Dorriria.Database;

namespace Dorriria.Math
{
    /// <summary>
    /// This is a struct, but m_NodePoints is an array reference. Copies of a Spline therefore share
    /// the same node array.
    /// </summary>
    public struct Spline : IMathObject3D
    {

        #region Fields

        internal Point3D Point1;

        internal Point3D Point2;

        internal Point3D[] m_NodePoints;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// <para>The overloaded constructor which creates an instance using the specified points.</para>
        /// </summary>
        public Spline(Point3D[] Points) : this()
        {
            int Count;

            // Points is stored by reference, not copied, and a null array throws on Length. Point1
            // and Point2 are fixed here and do not follow later edits to the array.
            m_NodePoints = Points;
            Count = m_NodePoints.Length;

            // With no points, both ends are the origin. For [(0,0,0),(1,0,0),(2,1,0)], Point1 is
            // (0,0,0) and Point2 is (2,1,0).
            if (Count == 0)
            {
                Point3D Point2 = new Point3D(0.0, 0.0, 0.0);
                Point3D Point1 = new Point3D(0.0, 0.0, 0.0);

                this.Point1 = Point1;
                this.Point2 = Point2;
            }
            else
            {
                // A single node gives the same point for both ends.
                if (Count == 1)
                {
                    Point3D FirstPoint = m_NodePoints[0];
                    Point1 = FirstPoint;
                    Point3D LastPoint = m_NodePoints[0];
                    Point2 = LastPoint;
                }
                else
                {
                    // Length is never negative, so this branch covers every remaining case.
                    if (Count > 1)
                    {
                        Point3D FirstPoint = m_NodePoints[0];
                        Point1 = FirstPoint;
                        Point3D LastPoint = m_NodePoints[Count - 1];
                        Point2 = LastPoint;
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Returns a value indicating whether this instance
        /// is equal to the specified Spline.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // A null obj or a non-Spline obj returns false.
            bool ReturnMe = obj is Spline && Equals(this, (Spline)obj);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Returns a value that indicates whether two spline
        /// have the sames values.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(Spline Spline1, Spline Spline2)
        {
            // Equal when both have the same node points, each within SettingsManager.SystemTolerance.
            bool Equals = Spline1.m_NodePoints.Length == Spline2.m_NodePoints.Length;

            for (int Index = 0; Equals && Index < Spline1.m_NodePoints.Length; Index++)
            {
                Equals = Point3D.Equals(Spline1.m_NodePoints[Index], Spline2.m_NodePoints[Index]);
            }
            return Equals;
        }

        /// <summary>
        /// <para>The == operator.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(Spline Spline1, Spline Spline2)
        {
            bool AreEqual = Equals(Spline1, Spline2);

            return AreEqual;
        }

        /// <summary>
        /// <para>The != operator.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(Spline Spline1, Spline Spline2)
        {
            int NotEqual;
            // != is the negation of Equals, so == and != never agree.
            if (!Equals(Spline1, Spline2))
            {
                NotEqual = 1;
            }
            else
            {
                NotEqual = 0;
            }

            bool AreNotEqual = NotEqual != 0;

            return AreNotEqual;
        }

        #endregion
    }
}
