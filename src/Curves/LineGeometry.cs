using System;
using Dorriria.Database;
using Dorriria.Math;

namespace Dorriria.Curves
{
    /// <summary>
    /// <p>This class represents a line in Dorriria.</p>
    /// </summary>
    public class LineGeometry : CurveGeometry
    {

        #region Fields

        /// <summary>
        /// This is a public mutable field, and EndPoint1 and EndPoint2 read straight from it.
        /// </summary>
        public Line3D Data;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// <p>The overloaded constructor which creates an instance using the specified points.</p>
        /// </summary>
        public LineGeometry(Point3D Point1, Point3D Point2) : base()
        {
            var NewLine = new Line3D(Point1, Point2);

            Data = NewLine;
        }

        /// <summary>
        /// <p>The overloaded constructor which creates an instance using the specified line data.</p>
        /// </summary>
        public LineGeometry(Line3D Data) : base()
        {
            var LineData = Data;

            this.Data = LineData;
        }

        /// <summary>
        /// <p>The overloaded constructor which creates a default instance.</p>
        /// </summary>
        public LineGeometry() : base()
        {
            // The default line runs from (-1,0,0) to (1,0,0): length 2, centered on the origin.
            Line3D NewLine;
            Point3D StartPoint;
            Point3D EndPoint = new Point3D(1.0, 0.0, 0.0);
            StartPoint = new Point3D(-1.0, 0.0, 0.0);
            NewLine = new Line3D(StartPoint, EndPoint);

            Data = NewLine;
        }

        /// <summary>
        /// <p>The overloaded constructor which creates an instance using the specified line ID number.</p>
        /// </summary>
        internal LineGeometry(int ID) : base(ID)
        {
            // Falls back to the default line only when base(ID) left m_Valid false. Otherwise Data
            // is not set in this constructor.
            if (!m_Valid)
            {
                Line3D NewLine;
                Point3D StartPoint;
                Point3D EndPoint = new Point3D(1.0, 0.0, 0.0);
                StartPoint = new Point3D(-1.0, 0.0, 0.0);
                NewLine = new Line3D(StartPoint, EndPoint);

                Data = NewLine;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>Gets the start point of the line geometry.</para>
        /// </summary>
        public override Point3D EndPoint1
        {
            get
            {
                Point3D EndPoint1 = Data.Point1;
                return EndPoint1;
            }
        }

        /// <summary>
        /// <para>Gets the end point of the line geometry.</para>
        /// </summary>
        public override Point3D EndPoint2
        {
            get
            {
                Point3D EndPoint2 = Data.Point2;
                return EndPoint2;
            }
        }

        #endregion

        #region Methods

        internal override unsafe bool Commit(ent* Ent)
        {
            Ent->kind = ent_kind.LINE;
            Data.Point1.ConvertDorriria(&Ent->p1);
            Data.Point2.ConvertDorriria(&Ent->p2);
            return base.Commit(Ent);
        }

        internal override unsafe void LoadDefaults(ent* Ent)
        {
            base.LoadDefaults(Ent);
            Data = new Line3D(new Point3D(&Ent->p1), new Point3D(&Ent->p2));
        }

        /// <summary>
        /// <p>Returns a preformatted string representing this object.</p>
        /// </summary>
        public override string ToString()
        {
            // The two endpoints are written on separate lines, joined by \n.
            string Text = string.Format("ep1: {0}\nep2: {1}", Data.Point1, Data.Point2);
            // Keeps this instance reachable until Data has been read for formatting.
            GC.KeepAlive(this);

            string ToString = Text;
            return ToString;
        }

        #endregion

    }

}
