using System;
using Dorriria.App;
using Dorriria.App.Types;
using Dorriria.Curves;
using Dorriria.IO;
using Dorriria.Math;

namespace HelloNetHook
{
    /// <summary>
    /// The README's example NetHook: Dorriria loads it and runs it, and it draws a square with a
    /// quarter circle at its corner; it tells of each event that Dorriria sends it.
    /// </summary>
    public class HelloNetHook : NetHook3App
    {
        public override MCamReturn Run(int param)
        {
            Point3D[] corners = { new Point3D(0, 0, 0), new Point3D(2, 0, 0), new Point3D(2, 2, 0), new Point3D(0, 2, 0) };
            for (int i = 0; i < corners.Length; i++)
            {
                new LineGeometry(corners[i], corners[(i + 1) % corners.Length]).Commit();
            }
            ArcGeometry arc = new ArcGeometry(new Arc3D(corners[2], 1, 180, 270));
            arc.Commit();
            Console.WriteLine("HelloNetHook: arc from " + arc.EndPoint1 + " to " + arc.EndPoint2);
            Console.WriteLine("HelloNetHook: diagonal " + VectorManager.Distance(corners[0], corners[2]).ToString("F4"));
            return MCamReturn.NoErrors;
        }

        public override MCamReturn Notify(MCamEvent event_flag)
        {
            Console.WriteLine("HelloNetHook: " + event_flag);
            return MCamReturn.NoErrors;
        }
    }
}
