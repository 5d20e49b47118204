using System;
using Dorriria.App;
using Dorriria.App.Types;

namespace HelloNetHook
{
    /// <summary>
    /// The README's example NetHook: Dorriria loads it, runs it and tells it of its events.
    /// </summary>
    public class HelloNetHook : NetHook3App
    {
        public override MCamReturn Run(int param)
        {
            Console.WriteLine("HelloNetHook: run");
            return MCamReturn.NoErrors;
        }

        public override MCamReturn Notify(MCamEvent event_flag)
        {
            Console.WriteLine("HelloNetHook: " + event_flag);
            return MCamReturn.NoErrors;
        }

        public override MCamReturn Close(int param)
        {
            Console.WriteLine("HelloNetHook: close");
            return MCamReturn.NoErrors;
        }
    }
}
