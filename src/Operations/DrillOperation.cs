/*
 * Drill settings kept in private fields behind get/set properties that store whatever they are
 * given. Both Commit overloads hand off to the inherited CommitOperation, and Commit() always
 * includes points. OpTypeID is DLR_OPID_DRL, and UseCustomParameters marshals as a one-byte bool.
 */
using System.Runtime.InteropServices;
using Dorriria.Database;

namespace Dorriria.Operations
{
    public class DrillOperation : DrillBasedOperation
    {
        internal const TP_OPCODE OpTypeID = TP_OPCODE.DLR_OPID_DRL;

        private double m_Peck1;
        private double m_Peck2;
        private double m_PeckClearance;
        private double m_ChipBreak;
        private double m_Dwell;
        private double m_ShiftDistance;
        private double m_BreakThrough;

        /// <summary>
        /// Neither constructor creates this object, so it stays null until a caller assigns one.
        /// </summary>
        public DrillCustomParameters CustomParameters;
        private bool m_DrillTipAdjustment;
        private bool m_UseCustomParameters;

        public DrillOperation()
        {
        }

        /// <summary>
        /// Internal, so only code in this assembly can call it; it passes ID to the base
        /// constructor.
        /// </summary>
        internal DrillOperation(int ID) : base(ID)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit([MarshalAs(UnmanagedType.U1)] bool includePoints)
        {
            // includePoints is passed through unchanged; Commit() makes the same call with true.
            bool result = CommitOperation(includePoints);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit()
        {
            bool result = CommitOperation(true);
            return result;
        }
        
        /// <summary>
        /// This property, like the other value properties, has no range check; e.g. a negative peck
        /// is stored as given.
        /// </summary>
        public double Peck1
        {
            get
            {
                double result = this.m_Peck1;
                return result;
            }
            set
            {
                this.m_Peck1 = value;
            }
        }
        
        public double Peck2
        {
            get
            {
                double result = this.m_Peck2;
                return result;
            }
            set
            {
                this.m_Peck2 = value;
            }
        }
        
        public double PeckClearance
        {
            get
            {
                double result = this.m_PeckClearance;
                return result;
            }
            set
            {
                this.m_PeckClearance = value;
            }
        }
        
        public double ChipBreak
        {
            get
            {
                double result = this.m_ChipBreak;
                return result;
            }
            set
            {
                this.m_ChipBreak = value;
            }
        }
        
        public double Dwell
        {
            get
            {
                double result = this.m_Dwell;
                return result;
            }
            set
            {
                this.m_Dwell = value;
            }
        }
        
        public double ShiftDistance
        {
            get
            {
                double result = this.m_ShiftDistance;
                return result;
            }
            set
            {
                this.m_ShiftDistance = value;
            }
        }
        
        public double BreakThrough
        {
            get
            {
                double result = this.m_BreakThrough;
                return result;
            }
            set
            {
                this.m_BreakThrough = value;
            }
        }

        /// <summary>
        /// Both accessors marshal the bool as one byte, matching the Commit results.
        /// </summary>
        public bool UseCustomParameters
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = this.m_UseCustomParameters;
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_UseCustomParameters = value;
            }
        }

    }
}
