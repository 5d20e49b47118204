/*
 * Wraps one view record of the part. Its three matrix rows, origin, work offset, name and comment
 * live in fields. They are read through get_view when a view number is given or Retrieve is
 * called, and written by Commit through write_view or, for a new view, add_view, which hands out
 * the number. Names are kept unique among stored views: the ViewName setter and
 * DatabaseReinitialize both run EnsureNameValid, which asks IsViewNameOkay and renames until the
 * name is free. IsLockedView and IsInUseView query the host's plane list by the view's ID.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Dorriria.Math;
using Dorriria.App.Exceptions;
using static Module1;

namespace Dorriria.Database
{
    public partial class MCView : Entity
    {
        /// <summary>
        /// The rows are the view's X, Y and Z axes; Geometry compares Row1 and Row2 to find a view
        /// and uses Row3 as its normal.
        /// </summary>
        private Matrix3D m_ViewMatrix;
        private Point3D m_ViewOrigin;
        /// <summary>
        /// Kept equal to the base's m_ViewID: both are set together when a number is given, a view
        /// is added or a record is loaded, while LoadDefaults sets only this one to -1.
        /// </summary>
        private short m_ViewNumber;
        private short m_WorkOffsetNumber;
        private string m_ViewName;
        private string m_ViewComment;

        /// <summary>
        /// Takes the defaults only; nothing is read from the part.
        /// </summary>
        public MCView()
        {
            LoadDefaults();
        }

        /// <summary>
        /// Wraps the stored view with the number; the wrapper stays invalid when the part holds none.
        /// </summary>
        public unsafe MCView(short ViewNumber)
        {
            view_ent ViewEnt;

            LoadDefaults();
            // GetView reads by m_ViewID, so the ID is set before the read; its result decides
            // validity.
            m_ViewID = ViewNumber;
            m_ViewNumber = ViewNumber;
            m_Valid = true;
            m_Valid = GetView(&ViewEnt);
            if (m_Valid == true)
            {
                LoadDefaults(&ViewEnt);
            }
        }


        /// <summary>
        /// Adds the view to the part under a new number, or updates the stored view when this
        /// wrapper is valid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Commit()
        {
            // The record starts zeroed; rows, origin, work offset and both texts are copied in,
            // the texts into buffers of 41 and 256, one more than the setters' limits of 40 and
            // 255.
            view_ent ViewEnt = new view_ent();

            m_ViewMatrix.Row1.ConvertDorriria(&ViewEnt.row1);
            m_ViewMatrix.Row2.ConvertDorriria(&ViewEnt.row2);
            m_ViewMatrix.Row3.ConvertDorriria(&ViewEnt.row3);
            m_ViewOrigin.ConvertDorriria(&ViewEnt.origin);
            ViewEnt.work_offset = m_WorkOffsetNumber;
            Tool.CopyText(ViewEnt.name, 41, m_ViewName);
            Tool.CopyText(ViewEnt.comment, 256, m_ViewComment);
            // A valid wrapper rewrites its record under m_ViewID and throws
            // EntityWriteFailedException on refusal; an invalid one takes the number add_view
            // returns as both ID and number.
            if (m_Valid == true)
            {
                ViewEnt.view_number = m_ViewID;
                if (write_view(&ViewEnt) == false)
                {
                    throw new EntityWriteFailedException();
                }
            }
            else
            {
                m_ViewID = add_view(&ViewEnt);
                m_ViewNumber = m_ViewID;
            }
            m_EntityType = EntityIDType.ViewID;
            m_Valid = true;
            return true;
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Validate()
        {
            view_ent ViewEnt;

            // Validate(view_ent*) only reads the record; Retrieve reloads the fields as well.
            return Validate(&ViewEnt);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Retrieve()
        {
            view_ent ViewEnt;

            return Retrieve(&ViewEnt);
        }


        /// <summary>
        /// Removes the stored view from the part; the system views stay.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Delete()
        {
            if ((m_Valid == false) || (delete_view(m_ViewID) == false))
            {
                return false;
            }
            // After a delete the wrapper is invalid, so a later Commit adds the view again under a
            // new number.
            m_Valid = false;
            return true;
        }


        /// <summary>
        /// A new view lies as the top view does, at the origin, with no name.
        /// </summary>
        protected override void LoadDefaults()
        {
            m_EntityType = EntityIDType.ViewID;
            // Identity rows; number and work offset stay -1 until set or read.
            m_ViewMatrix = new Matrix3D(new Point3D(1.0, 0.0, 0.0), new Point3D(0.0, 1.0, 0.0), new Point3D(0.0, 0.0, 1.0));
            m_ViewOrigin = new Point3D();
            m_ViewNumber = -1;
            m_WorkOffsetNumber = -1;
            m_ViewName = "";
            m_ViewComment = "";
        }


        internal virtual unsafe void LoadDefaults(view_ent* ViewEnt)
        {
            // The reverse of Commit: the record fills the wrapper, and each text is read up to its
            // first null character.
            m_ViewMatrix = new Matrix3D(new Point3D(&ViewEnt->row1), new Point3D(&ViewEnt->row2), new Point3D(&ViewEnt->row3));
            m_ViewOrigin = new Point3D(&ViewEnt->origin);
            m_ViewNumber = ViewEnt->view_number;
            m_ViewID = ViewEnt->view_number;
            m_WorkOffsetNumber = ViewEnt->work_offset;
            m_ViewName = new string(ViewEnt->name);
            m_ViewComment = new string(ViewEnt->comment);
        }


        /// <summary>
        /// Copies the stored view into ViewEnt; false when the part holds none with this number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool GetView(view_ent* ViewEnt)
        {
            // Reads by m_ViewID regardless of validity.
            return get_view(m_ViewID, ViewEnt);
        }


        /// <summary>
        /// A name is okay when no other stored view has it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool IsViewNameOkay(string Name)
        {
            short Number;

            // The name is pinned for the native lookup, which returns -1 when no view has it.
            // Example: a valid view 12 named Side finds itself, 12, so its own name is okay.
            fixed (char* NamePtr = Name)
            {
                Number = find_view_by_name(NamePtr);
            }
            return (Number == -1) || ((m_Valid == true) && (Number == m_ViewID));
        }


        public override void DatabaseReinitialize()
        {
            // After the base reinitializes, the name is checked again against the stored views.
            base.DatabaseReinitialize();
            EnsureNameValid();
        }


        [return: MarshalAs(UnmanagedType.U1)]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        internal virtual unsafe bool Validate(view_ent* ViewEnt)
        {
            // True only when valid and the record can be read; ViewEnt is filled but the fields
            // stay as they were.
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
            if (m_Valid == true && GetView(ViewEnt))
            {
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
                // Names over 40 characters are cut to their first 40.
                if (value.Length > 40)
                {
                    m_ViewName = value.Substring(0, 40);
                }
                else
                {
                    m_ViewName = value;
                }
                // A cut or taken name may still be replaced here, so the stored name can differ
                // from the one set.
                EnsureNameValid();
            }
        }


        public string ViewComment
        {
            get { return m_ViewComment; }
            set
            {
                // Comments over 255 characters are cut to their first 255.
                if (value.Length > 255)
                {
                    m_ViewComment = value.Substring(0, 255);
                }
                else
                {
                    m_ViewComment = value;
                }
            }
        }


        public short ViewNumber
        {
            // No setter: the number changes only through the constructor, Commit or a load.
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
                // A system plane for the ID makes the view locked; failing that, IDs 1 through 7
                // count as locked too.
                if ((pPlane != null) &&
                    (Plane_System(pPlane) != 0))
                {
                    GC.KeepAlive(this);  // Don't let objects leak early to prevent a premature call to the destructor
                    return true;
                }
                else
                {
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
                // In use when the host's count for the ID is above zero.
                bool bRetval = DorririaPlanes_ViewOrPlaneInUse(MCPlanes,
                            m_ViewID) > 0;

                GC.KeepAlive(this);  // Don't let objects leak early to prevent a premature call to the destructor
                return bRetval;
            }
        }


        private void EnsureNameValid()
        {
            // make sure name is unique
            bool End = false;

            int Incr = 1;
            // Each failed try replaces the whole name with the next numbered one; a free name ends
            // the loop. Example: with Front and NETHOOK VIEW [1] both taken, Front becomes NETHOOK
            // VIEW [2].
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
