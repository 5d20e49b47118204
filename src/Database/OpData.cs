namespace Dorriria.Database
{
    /// <summary>
    /// The OpData class provides properties and methods to retrieve data about a specific operation/toolpath
    /// by using the Dorriria internal op id.
    /// </summary>
    public partial class OpData
    {
        /// <summary>
        /// Values start at 1, so 0 is not a defined member.
        /// </summary>
        public enum Materials
        {
            HighSpeedSteel = 1,
            CARBIDE = 2,
            TIN_COATED = 3,
            CERAMIC = 4,
            User1 = 5,
            User2 = 6
        }

        private Dorriria.Database.Types.ProductType m_ProductType;
        private int m_OpId;
        private int m_OpCode;
        private string m_Comment;

        private int m_ProgramNumber;
        private int m_ToolNumber;
        private int m_ToolSlot;
        private int m_ToolOffsetNumber;
        private int m_ToolLengthOffsetNumber;
        private int m_ToolMaterial;

        private double m_FeedRate;
        private double m_PlungeRate;
        private double m_RetractRate;

        private bool m_IsSpindleCSS;
        private int m_SpindleSpeed;
        private int m_MaxSpindleSpeed;

        private bool m_Selected;
        private bool m_Dirty;
        private bool m_Locked;
        private bool m_Visible;
        private bool m_Ghosted;
        private bool m_TransformOp;

        private int m_ToolPlaneID;
        private int m_ConstructionPlaneID;
        private int m_WCSPlaneID;
        private string m_ToolPlaneName;
        private string m_ConstructionPlaneName;
        private string m_WCSPlaneName;
        private string m_NCIName;
        private int m_ToolpathGroupID;
        private int m_MachineGroupID;

        private Dorriria.Operations.Types.CoolantParams m_Coolant;

        private bool m_IsValid;

        /// <summary>
        /// Initializes Dorriria.Database.OpData with data about a specific operation/toolpath.
        /// </summary>
        /// <param name="opID">The internal toolpath/operation id numbers starting from 1  for the first toolpath
        /// in the Operations Manager list.</param>
        #region OpData

        public OpData(int opID)
        {
            // The getters below return the fields filled here rather than querying the host each
            // time, so a long-lived instance can report stale values.
            LoadOpData(opID);
        }
        #endregion

        /// <summary>
        /// This property returns the Dorriria product type being used such as Lathe, Mill, or Router.
        /// </summary>
        /// <returns>The value returned from this property is one of the ProductType values.</returns>
        #region ProductType
        public Dorriria.Database.Types.ProductType ProductType
        {
            get
            {
                Dorriria.Database.Types.ProductType returnValue = m_ProductType;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the internal id number for an operation/toolpath.  The internal id number
        /// corresponds with the number assigned when the OpData class initialized.
        /// </summary>
        /// <returns>The value returned from this property is the internal operation/toolpath id number.</returns>
        #region OpId

        public int OpId
        {
            get
            {
                int returnValue = m_OpId;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the toolpath/operation code (datamode).
        /// </summary>
        #region OpCode
        public int OpCode
        {
            get
            {
                int returnValue = m_OpCode;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the NC program number for the toolpath/operation.
        /// </summary>
        #region ProgramNumber
        public int ProgramNumber
        {
            get
            {
                int returnValue = m_ProgramNumber;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property return the tool number for the toolpath/operation.
        /// </summary>
        #region ToolNumber
        public int ToolNumber
        {
            get
            {
                int returnValue = m_ToolNumber;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the toolpath/operation tool offset.
        /// </summary>
        #region ToolOffsetNumber
        public int ToolOffsetNumber
        {
            get
            {
                int returnValue = m_ToolOffsetNumber;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the toolpath/operation tool length offset.
        /// </summary>
        #region ToolLengthOffsetNumber
        public int ToolLengthOffsetNumber
        {
            get
            {
                int returnValue = m_ToolLengthOffsetNumber;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the tool changer tool slot/pocket the toolpath/operation is assigned to.
        /// </summary>
        #region ToolSlot
        public int ToolSlot
        {
            get
            {
                int returnValue = m_ToolSlot;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the toolpath/operation spindle speed.
        /// </summary>
        #region SpindleSpeed
        public int SpindleSpeed
        {
            get
            {
                int returnValue = m_SpindleSpeed;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the toolpath/operation maximum spindle speed.
        /// </summary>
        #region MaxSpindleSpeed
        public int MaxSpindleSpeed
        {
            get
            {
                int returnValue = m_MaxSpindleSpeed;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the toolpath/operation spindle speed setting mode: RPM or SFM (or SMM).
        /// </summary>
        #region IsSpindleCSS
        public bool IsSpindleCSS
        {
            get
            {
                bool returnValue = m_IsSpindleCSS;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the cutting feedrate for the toolpath/operation.
        /// </summary>
        #region FeedRate
        public double FeedRate
        {
            get
            {
                double returnValue = m_FeedRate;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the plunge feedrate for the toolpath/operation.
        /// </summary>
        #region PlungeRate
        public double PlungeRate
        {
            get
            {
                double returnValue = m_PlungeRate;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the retract feedrate for the toolpath/operation.
        /// </summary>
        #region RetractRate
        public double RetractRate
        {
            get
            {
                double returnValue = m_RetractRate;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the toolpath/operation tool material: HSS, Carbide, etc.
        /// </summary>
        #region ToolMaterial
        public int ToolMaterial
        {
            get
            {
                int returnValue = m_ToolMaterial;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath comment.
        /// </summary>
        #region Comment
        public string Comment
        {
            get
            {
                string returnValue = m_Comment;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath coolant data.
        /// </summary>
        #region Coolant
        public Dorriria.Operations.Types.CoolantParams Coolant
        {
            get
            {
                Dorriria.Operations.Types.CoolantParams returnValue = m_Coolant;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the dirty status of the op.  An operation is dirty if it requires reprocessing
        /// because changes have been made.
        /// </summary>
        #region Dirty
        public bool Dirty
        {
            get
            {
                bool returnValue = m_Dirty;
                return returnValue;
            }

            set
            {
                // The host flag is written first, and the cached field changes only when
                // SetOperationFlag returns true. On failure the getter keeps reporting the old
                // state.
                if (Dorriria.Support.OpManagerSettings.SetOperationFlag(m_OpId, value, Dorriria.Support.OpManagerSettings.OpStatusFlag.Dirty))
                {
                    m_Dirty = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// This property returns the locked status of the op.  An operation is locked when it is not editable.
        /// </summary>
        #region Locked
        public bool Locked
        {
            get
            {
                bool returnValue = m_Locked;
                return returnValue;
            }

            set
            {
                // Same rule as Dirty: the field follows the host only after a successful write, so
                // a rejected lock leaves Locked unchanged.
                if (Dorriria.Support.OpManagerSettings.SetOperationFlag(m_OpId, value, Dorriria.Support.OpManagerSettings.OpStatusFlag.Locked))
                {
                    m_Locked = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// This property returns the selected status of the op.  Operations can be selected or have a check mark next to them in the list.
        /// </summary>
        #region Selected
        public bool Selected
        {
            get
            {
                bool returnValue = m_Selected;
                return returnValue;
            }

            set
            {
                // Writes the checked state for this op id in the host; the cached value updates
                // only when that write succeeds.
                if (Dorriria.Support.OpManagerSettings.SetOperationFlag(m_OpId, value, Dorriria.Support.OpManagerSettings.OpStatusFlag.Selected))
                {
                    m_Selected = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// This property returns the visible status of the op.
        /// </summary>
        #region Visible
        public bool Visible
        {
            get
            {
                bool returnValue = m_Visible;
                return returnValue;
            }

            set
            {
                // As with the other flags, a failed host write leaves m_Visible at its previous
                // value.
                if (Dorriria.Support.OpManagerSettings.SetOperationFlag(m_OpId, value, Dorriria.Support.OpManagerSettings.OpStatusFlag.Visible))
                {
                    m_Visible = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// This property returns the ghosted status of the op.
        /// </summary>
        #region Ghosted
        public bool Ghosted
        {
            get
            {
                bool returnValue = m_Ghosted;
                return returnValue;
            }

            set
            {
                // As with the other flags, a failed host write leaves m_Ghosted at its previous
                // value.
                if (Dorriria.Support.OpManagerSettings.SetOperationFlag(m_OpId, value, Dorriria.Support.OpManagerSettings.OpStatusFlag.Ghosted))
                {
                    m_Ghosted = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// This property returns the transform op status of the op.
        /// </summary>
        #region TransformOp
        public bool TransformOp
        {
            // Read-only: unlike the status flags above, there is no setter that writes this back
            // to the host.
            get
            {
                bool returnValue = m_TransformOp;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath tool plane: Top, Front, Right, etc.
        /// </summary>
        #region ToolPlaneID
        public int ToolPlaneID
        {
            get
            {
                int returnValue = m_ToolPlaneID;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath construction plane: Top, Front, Right, etc.
        /// </summary>
        #region ConstructionPlaneID
        public int ConstructionPlaneID
        {
            get
            {
                int returnValue = m_ConstructionPlaneID;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath WCS plane: Top, Front, Right, etc.
        /// </summary>
        #region WCSPlaneID
        public int WCSPlaneID
        {
            get
            {
                int returnValue = m_WCSPlaneID;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath name of the tool plane.
        /// </summary>
        #region ToolPlaneName
        public string ToolPlaneName
        {
            get
            {
                string returnValue = m_ToolPlaneName;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath name of the construction plane.
        /// </summary>
        #region ConstructionPlaneName
        public string ConstructionPlaneName
        {
            get
            {
                string returnValue = m_ConstructionPlaneName;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath name of the WCS plane.
        /// </summary>
        #region WCSPlaneName
        public string WCSPlaneName
        {
            get
            {
                string returnValue = m_WCSPlaneName;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the name of the NCI file relative to the op.
        /// </summary>
        #region NCIName
        public string NCIName
        {
            get
            {
                string returnValue = m_NCIName;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath Toolpath Group ID.
        /// </summary>
        #region ToolpathGroupID
        public int ToolpathGroupID
        {
            get
            {
                int returnValue = m_ToolpathGroupID;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns the operation/toolpath Machine Group ID.
        /// </summary>
        #region MachineGroupID
        public int MachineGroupID
        {
            get
            {
                int returnValue = m_MachineGroupID;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// This property returns whether the op is valid or something might be wrong with the data.
        /// If the data is invalid, the plugin should not proceed.
        /// </summary>
        #region IsValid
        public bool IsValid
        {
            get
            {
                bool returnValue = m_IsValid;
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// Reads the values of the stored operation with the id, with its tool's number and
        /// material and its planes' names. An id that the part does not hold leaves IsValid false
        /// and every value but OpId at its default.
        /// </summary>
        private unsafe void LoadOpData(int opID)
        {
            operation Op;
            tp_tool Tool;

            m_OpId = opID;
            m_IsValid = Module1.get_op(opID, &Op);
            if (!m_IsValid)
            {
                return;
            }
            m_ProductType = Dorriria.Support.Configuration.GetCurrentProduct();
            m_OpCode = Op.type;
            m_Comment = new string(Op.name);
            m_ProgramNumber = Op.program_number;
            m_ToolSlot = Op.tool;
            if (Module1.get_tool(Op.tool, &Tool))
            {
                m_ToolNumber = Tool.number;
                m_ToolMaterial = Tool.material;
            }
            m_ToolOffsetNumber = Op.diameter_offset;
            m_ToolLengthOffsetNumber = Op.length_offset;
            m_FeedRate = Op.feed;
            m_PlungeRate = Op.plunge;
            m_RetractRate = Op.retract;
            m_IsSpindleCSS = Op.spindle_css != 0;
            m_SpindleSpeed = Op.spindle_speed;
            m_MaxSpindleSpeed = Op.max_spindle_speed;
            m_Selected = Op.selected != 0;
            m_Dirty = Op.dirty != 0;
            m_Locked = Op.locked != 0;
            m_Visible = Op.tool_display != 0;
            m_Ghosted = Op.ghosted != 0;
            m_TransformOp = Op.type == (int)Dorriria.Database.Types.OperationType.Transform;
            m_ToolPlaneID = Op.tool_plane;
            m_ConstructionPlaneID = Op.construction_plane;
            m_WCSPlaneID = Op.wcs;
            m_ToolPlaneName = Dorriria.Support.Typecaster.ViewCaster(Op.tool_plane)?.ViewName;
            m_ConstructionPlaneName = Dorriria.Support.Typecaster.ViewCaster(Op.construction_plane)?.ViewName;
            m_WCSPlaneName = Dorriria.Support.Typecaster.ViewCaster(Op.wcs)?.ViewName;
            m_ToolpathGroupID = Op.group_number;
            m_Coolant = new Dorriria.Operations.Types.CoolantParams();
            Dorriria.Operations.Types.CoolantParams Stored = Module1.get_op_group<Dorriria.Operations.Types.CoolantParams>(opID);
            m_Coolant.UseValuesFromPost = Stored.UseValuesFromPost;
            m_Coolant.OperationCoolant = Stored.OperationCoolant;
            for (int Slot = 0; Slot < 10; Slot++)
            {
                SetCoolantData((Dorriria.Operations.Types.CoolantType)Slot, Stored.States[Slot], (int)Stored.Positions[Slot], m_Coolant);
            }
        }

        /// <summary>
        /// Writes into both States and Positions at the same index, so both must accept an entry
        /// for every CoolantType passed in.
        /// </summary>
        private void SetCoolantData(Dorriria.Operations.Types.CoolantType index, Dorriria.Operations.Types.CoolantStateType state, int bwaFlag, Dorriria.Operations.Types.CoolantParams coolant)
        {
            // The state is stored even when the position flag is rejected, so the state is kept
            // together with the fallback position.
            coolant.States[index] = state;

            // Enum.IsDefined needs the boxed value to match the enum's underlying type; a boxed
            // int works only if CoolantPositionType is int-based, otherwise it throws
            // ArgumentException. Combined flag values are not defined members and fail this test.
            if (System.Enum.IsDefined(typeof(Dorriria.Operations.Types.CoolantPositionType), (object)bwaFlag))
            {
                coolant.Positions[index] = (Dorriria.Operations.Types.CoolantPositionType)bwaFlag;
            }
            else
            {
                // Any undefined flag, for example 99, falls back to Before instead of storing an
                // out-of-range enum value.
                coolant.Positions[index] = Dorriria.Operations.Types.CoolantPositionType.Before;
            }
        }
    }
}
