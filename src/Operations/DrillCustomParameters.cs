/*
 * Fixed set of ten double parameters, indexed 0 to 9, each starting at 0.0 and read or written
 * through the indexer.
 */
using System;
using System.Text;

namespace Dorriria.Operations
{
    public class DrillCustomParameters
    {
        private double[] m_CustomParameters;
        
        public DrillCustomParameters()
        {
            this.m_CustomParameters = new double[10];
            int i = 0;
            while (i < 10) 
            {
                this.m_CustomParameters[i] = 0.0;
                i++;
            }
        }

        public double this[int index] 
        {
            get 
            {
                // Any index below 0 or above 9 throws ArgumentOutOfRangeException, with the
                // DrillCustomParameters1 resource text as its message; e.g. index 10 throws rather
                // than growing the array.
                if (index < 0 || index > 9)
                {
                    throw new ArgumentOutOfRangeException(Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("DrillCustomParameters1"));
                }
                double result = this.m_CustomParameters[index];
                return result;
            }
            set
            {
                // The setter checks the same range before it writes.
                if (index < 0 || index > 9)
                {
                    throw new ArgumentOutOfRangeException(Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("DrillCustomParameters1"));
                }
                this.m_CustomParameters[index] = value;
            }
        }
    }
}
