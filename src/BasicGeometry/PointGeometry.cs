/*
 * Represents a single point as a geometry entity whose coordinates live in the public Point3D
 * field Data. Commit stamps the native entity record as a POINT and writes Data into its p1 slot
 * before handing the record to the base class. LoadDefaults reads p1 back into Data after the base
 * class has loaded its part of the record.
 */
namespace Dorriria.BasicGeometry
{
    using Dorriria.Database;
    using Dorriria.IO.Types;
    using Dorriria.Math;
    using Dorriria.NETHook;
    using Dorriria.NETHook.ResourceStrings;
    using Dorriria.Support;
    using System;

    public class PointGeometry : Geometry
    {
        internal PointGeometry(int ID) : base(ID)
        {
            // When the base constructor leaves the wrapper invalid, Data starts as a default
            // Point3D rather than anything read from the record.
            if (!this.m_Valid)
            {
                Point3D pointd;

                pointd = new Point3D();
                this.Data = pointd;
            }
        }

        public PointGeometry(double x, double y, double z)
        {
            Point3D pointd = new Point3D(x, y, z);
            this.Data = pointd;
        }

        public PointGeometry(Point3D InitialData)
        {
            this.Data = InitialData;
        }

        public PointGeometry()
        {
            Point3D pointd;
            pointd = new Point3D();
            this.Data = pointd;
        }

        // Methods
        public override string ToString()
        {
            string text1;
            text1 = string.Format("{0}", this.Data);
            GC.KeepAlive(this);
            return text1;
        }

        internal override unsafe bool Commit(ent* Ent)
        {
            Ent->kind = ent_kind.POINT;
            // The point goes into p1, the same slot LoadDefaults reads it back from.
            this.Data.ConvertDorriria(&Ent->p1);
            return base.Commit(Ent);
        }

        internal override unsafe void LoadDefaults(ent* Ent)
        {
            base.LoadDefaults(Ent);
            this.Data = new Point3D(&Ent->p1);
        }

        // Fields
        public Point3D Data;
    }
}
