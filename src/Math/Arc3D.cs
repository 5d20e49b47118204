/*
 * Holds a circular arc as a center point, a radius, and start and end angles in degrees; the
 * angles are stored as given, with no normalization. Equality is tolerance-based: the centers are
 * compared with Point3D.Equals, and the radius and each angle may differ by less than
 * SettingsManager.SystemTolerance. The == and != operators and Equals(object) all go through the
 * same static Equals.
 */
namespace Dorriria.Math
{
    using System;
    using Dorriria.IO;

    public struct Arc3D : IMathObject3D
    {
        /// <summary>
        /// Chaining to this() zero-fills the struct first; C# requires that before property setters
        /// can run in a struct constructor.
        /// </summary>
        public Arc3D(Point3D CenterPoint, double Radius, double StartAngleDegrees, double EndAngleDegrees) : this()
        {
            this.Radius = Radius;
            this.StartAngleDegrees = StartAngleDegrees;
            this.EndAngleDegrees = EndAngleDegrees;
            this.CenterPoint = CenterPoint;
        }

        // Properties
        public double Radius
        {
            get
            {
                return this.m_Radius;
            }
            set
            {
                this.m_Radius = value;
            }
        }
        public double StartAngleDegrees
        {
            get
            {
                return this.m_StartAngleDegrees;
            }
            set
            {
                this.m_StartAngleDegrees = value;
            }
        }

        public double EndAngleDegrees
        {
            get
            {
                return this.m_EndAngleDegrees;
            }
            set
            {
                this.m_EndAngleDegrees = value;
            }
        }

        // Methods
        public override string ToString()
        {
            // Prints three lines with four decimals; for example, radius 1 gives "rad: 1.0000",
            // then the center, then "sa: 0.0000 ea: 360.0000" for a full circle.
            return string.Format("rad: {0:F4}{1}ctr: {2}{3}sa: {4:F4} ea: {5:F4}", new object[] { this.Radius, Environment.NewLine, this.CenterPoint, Environment.NewLine, this.StartAngleDegrees, this.EndAngleDegrees });
        }

        public override bool Equals(object obj)
        {
            // The is test makes this return false for null and for any object that is not an
            // Arc3D.
            return obj is Arc3D && Arc3D.Equals(this, (Arc3D)obj);
        }

        public static bool Equals(Arc3D Arc1, Arc3D Arc2)
        {
            // Angles are compared as plain numbers with no wraparound, so start angles of 0 and
            // 360 differ by 360 and match only if the tolerance is larger than that. The
            // comparison is strict: a difference exactly equal to the tolerance does not count as
            // equal.
            return Point3D.Equals(Arc1.CenterPoint, Arc2.CenterPoint)
                && (Module1.abs(Arc1.Radius - Arc2.Radius) < SettingsManager.SystemTolerance)
                && (Module1.abs(Arc1.StartAngleDegrees - Arc2.StartAngleDegrees) < SettingsManager.SystemTolerance)
                && (Module1.abs(Arc1.EndAngleDegrees - Arc2.EndAngleDegrees) < SettingsManager.SystemTolerance);
        }

        public static bool operator ==(Arc3D Arc1, Arc3D Arc2)
        {
            return Arc3D.Equals(Arc1, Arc2);
        }

        public static bool operator !=(Arc3D Arc1, Arc3D Arc2)
        {
            return !Arc3D.Equals(Arc1, Arc2);
        }

        // Fields
        public Point3D CenterPoint;
        private double m_Radius;
        private double m_StartAngleDegrees;
        private double m_EndAngleDegrees;

    }
}
