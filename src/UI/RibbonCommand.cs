/*
 * Stores an application name and a command string, and Run passes both unchanged to
 * ExternalAppsManager.PostFTCommand.
 */
using System;
using Dorriria.Support;

namespace Dorriria.UI
{
    public class RibbonCommand
    {
        private string m_Application;
        private string m_Command;

        public RibbonCommand(string application, string command)
        {
            m_Application = application;
            m_Command = command;
        }

        public void Run()
        {
            ExternalAppsManager.PostFTCommand(m_Application, m_Command);

            // Keeps this instance reachable for the garbage collector until the post call has
            // returned.
            GC.KeepAlive(this);
        }
    }
}
