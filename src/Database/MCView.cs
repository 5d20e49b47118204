using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Dorriria.Math;

namespace Dorriria.Database
{
    public partial class MCView : Entity
    {
        private Matrix3D m_ViewMatrix;
        private Point3D m_ViewOrigin;
        private short m_ViewNumber;
        private short m_WorkOffsetNumber;
        private string m_ViewName;
        private string m_ViewComment;

        public MCView()
        {
            LoadDefaults();
        }

        public override void DatabaseReinitialize()
        {
            base.DatabaseReinitialize();
            // Re-checks name uniqueness after the base reset, since the stored name may now clash
            // with another view.
            EnsureNameValid();
        }


        [return: MarshalAs(UnmanagedType.U1)]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        internal virtual unsafe bool Validate(view_ent* ViewEnt)
        {
            // Short-circuit: GetView only runs when the wrapper is valid.
            if ((m_Valid == false) || (GetView(ViewEnt) == false))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        internal virtual unsafe bool Retrieve(view_ent* ViewEnt)
        {
            if (m_Valid == true)
            {
                // The result of GetView is ignored here; defaults are loaded from ViewEnt either
                // way.
                GetView(ViewEnt);
                LoadDefaults(ViewEnt);
                return true;
            }
            else
            {
                return false;
            }
        }


        public Matrix3D ViewMatrix
        {
            get { return (m_ViewMatrix); }
            set { m_ViewMatrix = value; }
        }


        public Point3D ViewOrigin
        {
            get { return (m_ViewOrigin); }
            set { m_ViewOrigin = value; }
        }


        public short WorkOffsetNumber
        {
            get { return (m_WorkOffsetNumber); }
            set { m_WorkOffsetNumber = value; }
        }


        public string ViewName
        {
            get { return m_ViewName; }
            set
            {
                // Names over 40 characters are cut to their first 39, not 40; a name of exactly 40
                // is kept whole.
                if (value.Length > 40)
                {
                    m_ViewName = value.Substring(0, 39);
                }
                else
                {
                    m_ViewName = value;
                }
                // Runs after every assignment, so a clash can replace the name just set with a
                // generated one.
                EnsureNameValid();
            }
        }


        public string ViewComment
        {
            get { return m_ViewComment; }
            set
            {
                // Comments over 255 characters are cut to their first 254; exactly 255 is kept
                // whole.
                if (value.Length > 255)
                {
                    m_ViewComment = value.Substring(0, 254);
                }
                else
                {
                    m_ViewComment = value;
                }
            }
        }


        public short ViewNumber
        {
            get { return (m_ViewNumber); }
        }


        public short ViewID
        {
            get { return (m_ViewID); }
        }


        public unsafe bool IsLockedView
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                DorririaPlanes* MCPlanes = DorririaApp.Instance.GetDorririaPlanes();
                // system views are locked
                Plane* pPlane = DorririaPlanes_PlaneByNumber(MCPlanes,
                            m_ViewID);
                if ((pPlane != null) &&
                    (Plane_System(pPlane) != 0))
                {
                    GC.KeepAlive(this);  // Don't let objects leak early to prevent a premature call to the destructor
                    return true;
                }
                else
                {
                    // Fallback when the plane lookup finds nothing or a non-system plane: view IDs
                    // 1 to 7 still count as locked.
                    if ((m_ViewID >= 1) && (m_ViewID <= 7))
                    {
                        // system views are locked
                        return true;
                    }
                    else
                    {
                        // otherwise not
                        return false;
                    }
                }
            }
        }


        public unsafe bool IsInUseView
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                DorririaPlanes* MCPlanes = DorririaApp.Instance.GetDorririaPlanes();
                // Any positive count from the native query means the view or plane is in use.
                bool bRetval = DorririaPlanes_ViewOrPlaneInUse(MCPlanes,
                            m_ViewID) > 0;

                // Keeps this wrapper alive until the native in-use query has returned.
                GC.KeepAlive(this);  // Don't let objects leak early to prevent a premature call to the destructor
                return bRetval;
            }
        }


        private void EnsureNameValid()
        {
            // make sure name is unique
            bool End = false;

            int Incr = 1;
            // Loops until IsViewNameOkay accepts the name, trying generated names with suffixes 1,
            // 2, 3 and so on. If no generated name is ever accepted, this never ends.
            while (End == false)
            {
                if (IsViewNameOkay(m_ViewName) == true)
                {
                    End = true;
                }
                else
                {
                    m_ViewName = "NETHOOK VIEW [" + Incr.ToString() + "]";
                    Incr = Incr + 1;
                }
            }
            GC.KeepAlive(this);
        }
    }
}
