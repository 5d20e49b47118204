/*
 * Wraps one tool of the part's tool list, keeping every setting in a managed field and copying all
 * of them to and from the native tp_tool record through SettingsTo and SettingsFrom. Each
 * constructor first fills the fields from the defaults that Module1.default_tool gives for a tool
 * type; the ID constructor then overlays the tool stored in that slot when get_tool finds one.
 * Commit writes the fields back, either overwriting the slot or adding a new one, while Validate,
 * Retrieve and Delete act on the slot named by m_SlotID and only while m_Valid is set. Setters
 * reject negative sizes, and text properties are limited so that they fit the fixed native
 * buffers.
 */
namespace Dorriria.Database
{
    using Dorriria.Database.Types;
    using Dorriria.IO;
    using Dorriria.IO.Types;
    using Dorriria.Math;
    using Dorriria.NETHook;
    using Dorriria.NETHook.ResourceStrings;
    using Dorriria.Support;
    using Dorriria.App.Exceptions;
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public abstract partial class Tool : Entity
    {
        // Fields
        private int m_Number;
        private int m_LengthOffset;
        private int m_DiameterOffset;
        private CoolantMode m_Coolant;
        private short m_Material;
        private double m_MatlFeedPerTooth;
        private string m_FileName;
        private double m_Feed;
        private double m_PlungeFeed;
        private double m_RetractFeed;
        private int m_RPM;
        private ToolRadiusType m_ToolRadiusType;
        private double m_Threads;
        private bool m_IsMetric;
        /// <summary>
        /// SettingsFrom and SettingsTo dereference both attribute objects, so every constructor
        /// creates them before its first load.
        /// </summary>
        private MillToolSpecificAttribs m_MillToolAttribs;
        private DrillToolSpecificAttribs m_DrillToolAttribs;
        private int m_LevelNumber;
        private short m_RadiusType;
        private short m_Flutes;
        /// <summary>
        /// The setter keeps this value in 0..3, but SettingsFrom copies the record's value without
        /// that check.
        /// </summary>
        private sbyte m_ToolDisplay;
        private double m_HolderDia;
        private double m_HolderLength;
        private double m_ShankDia;
        private double m_ShoulderDia;
        private double m_TaperLength;
        private ToolType m_toolTypeID;
        private double m_PilotDia;
        private int m_Slot;
        private short m_spindleRotation;
        private double m_materialSFM;
        private string m_Name;
        private string m_MfgToolCode;
        private string m_Chuck;
        private double m_FluteLength;
        private double m_ShoulderLength;
        private double m_Length;
        private double m_CornerRadius;
        private double m_Diameter;
        private double m_TipAngle;

        /// <summary>
        /// Retrieve, the ID constructor and LoadDefaults(ToolType) all load a native record through
        /// this virtual method, so a derived tool can override it to read more of the record.
        /// EditTool instead calls SettingsFrom directly.
        /// </summary>
        internal virtual unsafe void LoadDefaults(tp_tool* Tl)
        {
            this.SettingsFrom(Tl);
        }

        protected override void LoadDefaults()
        {
            // The parameterless load uses the defaults for an undefined tool type.
            this.LoadDefaults(ToolType.Undefined);
        }

        // Methods
        protected Tool(double Diameter, double CornerRadius, int Number, int LengthOffset, int DiameterOffset, double Length, double FluteLength, double ShoulderLength, string Name, ToolType ToolTypeID)
        {
            this.m_MillToolAttribs = new MillToolSpecificAttribs();
            this.m_DrillToolAttribs = new DrillToolSpecificAttribs();
            // Defaults are loaded first so that the arguments then override them. Each setter can
            // throw a MathException, for example when Diameter is -0.5, and the exception ends
            // construction.
            this.LoadDefaults(ToolTypeID);
            this.Diameter = Diameter;
            this.CornerRadius = CornerRadius;
            this.Number = Number;
            this.LengthOffset = LengthOffset;
            this.DiameterOffset = DiameterOffset;
            this.Length = Length;
            this.FluteLength = FluteLength;
            this.ShoulderLength = ShoulderLength;
            this.Name = Name;
            // Assigned last so the field holds the requested type, whatever type the default
            // record carried into m_toolTypeID.
            this.ToolTypeID = ToolTypeID;
        }

        protected Tool(ToolType toolTypeID)
        {
            this.m_MillToolAttribs = new MillToolSpecificAttribs();
            this.m_DrillToolAttribs = new DrillToolSpecificAttribs();
            this.LoadDefaults(toolTypeID);
            this.ToolTypeID = toolTypeID;
        }

        internal unsafe bool Validate(tp_tool* Tl)
        {
            // The && short-circuits, so get_tool runs only for a wrapper already marked valid; Tl
            // serves only as a buffer that GetTool fills.
            if (this.m_Valid && this.GetTool(Tl))
            {
                return true;
            }
            return false;
        }

        internal unsafe bool Retrieve(tp_tool* Tl)
        {
            // Tl is read only when the tool is valid and the part still holds it.
            if (!this.m_Valid || !this.GetTool(Tl))
            {
                return false;
            }
            this.LoadDefaults(Tl);
            return true;
        }

        /// <summary>
        /// Wraps the stored tool in the slot ID; the wrapper stays invalid when the part holds none.
        /// </summary>
        internal unsafe Tool(int ID)
        {
            tp_tool Tl;

            this.m_MillToolAttribs = new MillToolSpecificAttribs();
            this.m_DrillToolAttribs = new DrillToolSpecificAttribs();
            // Loading the defaults first means that every field holds undefined-type defaults when
            // the slot turns out to be empty.
            this.LoadDefaults();
            this.m_SlotID = ID;
            this.m_Valid = true;
            // Validity is taken from get_tool's result, and the fields are replaced by the stored
            // record only when it succeeds.
            this.m_Valid = this.GetTool(&Tl);
            if (this.m_Valid == true)
            {
                this.LoadDefaults(&Tl);
            }
        }

        /// <summary>
        /// Adds the tool to the part's tool list in a new slot, or updates the stored tool when
        /// this wrapper is valid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Commit()
        {
            // new on the struct gives a zeroed record, which SettingsTo then fills from the
            // fields.
            tp_tool Tl = new tp_tool();

            this.SettingsTo(&Tl);
            if (this.m_Valid == true)
            {
                // The slot ID overrides the slot value that SettingsTo copied from m_Slot, so
                // write_tool targets the slot this wrapper was loaded from or last committed to.
                Tl.slot = this.m_SlotID;
                if (Module1.write_tool(&Tl) == false)
                {
                    // A failed write throws before m_Valid, Slot or m_EntityType change.
                    throw new EntityWriteFailedException();
                }
            }
            else
            {
                // When the wrapper is not yet valid, the slot comes from add_tool's return value.
                this.m_SlotID = Module1.add_tool(&Tl);
            }
            // After every commit that does not throw, Slot mirrors m_SlotID and the wrapper counts
            // as valid; the method returns true on every such path.
            this.Slot = this.m_SlotID;
            this.m_EntityType = EntityIDType.ToolID;
            this.m_Valid = true;
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Validate()
        {
            tp_tool Tl;

            // Tl is an uninitialized stack buffer that GetTool fills; its contents are discarded.
            return this.Validate(&Tl);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Retrieve()
        {
            tp_tool Tl;

            return this.Retrieve(&Tl);
        }

        /// <summary>
        /// Removes the stored tool from the part's tool list.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Delete()
        {
            // delete_tool is called only for a valid wrapper, and DatabaseReinitialize runs only
            // after a successful delete.
            if ((this.m_Valid == false) || (Module1.delete_tool(this.m_SlotID) == false))
            {
                return false;
            }
            this.DatabaseReinitialize();
            return true;
        }

        /// <summary>
        /// Loads the defaults that the host gives a new tool of the type.
        /// </summary>
        internal unsafe void LoadDefaults(ToolType ToolTypeID)
        {
            tp_tool Tl;

            // The type is passed to the host as a short. m_EntityType is set before the record is
            // loaded into the fields.
            Module1.default_tool((short) ToolTypeID, &Tl);
            this.m_EntityType = EntityIDType.ToolID;
            this.LoadDefaults(&Tl);
        }

        /// <summary>
        /// Copies the native tool record into this tool's fields.
        /// </summary>
        internal unsafe void SettingsFrom(tp_tool* Tl)
        {
            this.Slot = Tl->slot;
            // Enum casts keep any integer the record holds, even one that no member of the enum
            // names.
            this.m_toolTypeID = (ToolType) Tl->type;
            this.m_Number = Tl->number;
            this.m_LengthOffset = Tl->length_offset;
            this.m_DiameterOffset = Tl->diameter_offset;
            this.m_Diameter = Tl->diameter;
            this.m_CornerRadius = Tl->corner_radius;
            this.m_Length = Tl->length;
            this.m_FluteLength = Tl->flute_length;
            this.m_ShoulderLength = Tl->shoulder_length;
            this.m_ShoulderDia = Tl->shoulder_dia;
            this.m_TaperLength = Tl->taper_length;
            this.m_ShankDia = Tl->shank_dia;
            this.m_HolderDia = Tl->holder_dia;
            this.m_HolderLength = Tl->holder_length;
            this.m_PilotDia = Tl->pilot_dia;
            this.m_TipAngle = Tl->tip_angle;
            this.m_Flutes = Tl->flutes;
            this.m_ToolRadiusType = (ToolRadiusType) Tl->radius_type;
            this.m_Coolant = (CoolantMode) Tl->coolant;
            this.m_Material = Tl->material;
            this.m_MatlFeedPerTooth = Tl->matl_feed_per_tooth;
            this.m_materialSFM = Tl->matl_sfm;
            this.m_spindleRotation = Tl->spindle_rotation;
            this.m_Feed = Tl->feed;
            this.m_PlungeFeed = Tl->plunge_feed;
            this.m_RetractFeed = Tl->retract_feed;
            this.m_RPM = Tl->rpm;
            this.m_Threads = Tl->threads;
            // Any nonzero byte counts as metric; SettingsTo writes the flag back as 1 or 0.
            this.m_IsMetric = Tl->metric != 0;
            this.m_LevelNumber = Tl->level;
            this.m_ToolDisplay = Tl->tool_display;
            this.m_MillToolAttribs.CapableOf = (MillCutterCapableOf) Tl->capable_of;
            this.m_MillToolAttribs.RoughXY = Tl->rough_xy;
            this.m_MillToolAttribs.RoughZ = Tl->rough_z;
            this.m_MillToolAttribs.FinishXY = Tl->finish_xy;
            this.m_MillToolAttribs.FinishZ = Tl->finish_z;
            this.m_MillToolAttribs.TipDia = Tl->tip_dia;
            this.m_MillToolAttribs.ThrdMillRootDia = Tl->thread_mill_root_dia;
            this.m_MillToolAttribs.ThrdMillFaceAngle = Tl->thread_mill_face_angle;
            this.m_DrillToolAttribs.DrillCycle = (DrillCycleType) Tl->drill_cycle;
            this.m_DrillToolAttribs.Peck1 = Tl->peck1;
            this.m_DrillToolAttribs.Peck2 = Tl->peck2;
            this.m_DrillToolAttribs.PeckClear = Tl->peck_clear;
            this.m_DrillToolAttribs.ChipBreak = Tl->chip_break;
            this.m_DrillToolAttribs.Dwell = Tl->dwell;
            this.m_DrillToolAttribs.SpotShldrAngle = Tl->spot_shoulder_angle;
            this.m_DrillToolAttribs.TapRootDia = Tl->tap_root_dia;
            this.m_DrillToolAttribs.FineBoreShift = Tl->fine_bore_shift;
            // new string(char*) reads up to the first '\0' in each buffer, so the stored text ends
            // at the terminator that CopyText writes.
            this.m_Name = new string(Tl->name);
            this.m_MfgToolCode = new string(Tl->mfg_tool_code);
            this.m_Chuck = new string(Tl->chuck);
            this.m_FileName = new string(Tl->file_name);
        }

        /// <summary>
        /// Copies this tool's fields into the native tool record.
        /// </summary>
        private unsafe void SettingsTo(tp_tool* Tl)
        {
            // The field order mirrors SettingsFrom, so a record written here and read back gives
            // the same values, apart from enum and flag normalization.
            Tl->slot = this.m_Slot;
            Tl->type = (short) this.m_toolTypeID;
            Tl->number = this.m_Number;
            Tl->length_offset = this.m_LengthOffset;
            Tl->diameter_offset = this.m_DiameterOffset;
            Tl->diameter = this.m_Diameter;
            Tl->corner_radius = this.m_CornerRadius;
            Tl->length = this.m_Length;
            Tl->flute_length = this.m_FluteLength;
            Tl->shoulder_length = this.m_ShoulderLength;
            Tl->shoulder_dia = this.m_ShoulderDia;
            Tl->taper_length = this.m_TaperLength;
            Tl->shank_dia = this.m_ShankDia;
            Tl->holder_dia = this.m_HolderDia;
            Tl->holder_length = this.m_HolderLength;
            Tl->pilot_dia = this.m_PilotDia;
            Tl->tip_angle = this.m_TipAngle;
            Tl->flutes = this.m_Flutes;
            Tl->radius_type = (int) this.m_ToolRadiusType;
            Tl->coolant = (int) this.m_Coolant;
            Tl->material = this.m_Material;
            Tl->matl_feed_per_tooth = this.m_MatlFeedPerTooth;
            Tl->matl_sfm = this.m_materialSFM;
            Tl->spindle_rotation = this.m_spindleRotation;
            Tl->feed = this.m_Feed;
            Tl->plunge_feed = this.m_PlungeFeed;
            Tl->retract_feed = this.m_RetractFeed;
            Tl->rpm = this.m_RPM;
            Tl->threads = this.m_Threads;
            Tl->metric = (byte) (this.m_IsMetric ? 1 : 0);
            Tl->level = this.m_LevelNumber;
            Tl->tool_display = this.m_ToolDisplay;
            Tl->capable_of = (int) this.m_MillToolAttribs.CapableOf;
            Tl->rough_xy = this.m_MillToolAttribs.RoughXY;
            Tl->rough_z = this.m_MillToolAttribs.RoughZ;
            Tl->finish_xy = this.m_MillToolAttribs.FinishXY;
            Tl->finish_z = this.m_MillToolAttribs.FinishZ;
            Tl->tip_dia = this.m_MillToolAttribs.TipDia;
            Tl->thread_mill_root_dia = this.m_MillToolAttribs.ThrdMillRootDia;
            Tl->thread_mill_face_angle = this.m_MillToolAttribs.ThrdMillFaceAngle;
            Tl->drill_cycle = (int) this.m_DrillToolAttribs.DrillCycle;
            Tl->peck1 = this.m_DrillToolAttribs.Peck1;
            Tl->peck2 = this.m_DrillToolAttribs.Peck2;
            Tl->peck_clear = this.m_DrillToolAttribs.PeckClear;
            Tl->chip_break = this.m_DrillToolAttribs.ChipBreak;
            Tl->dwell = this.m_DrillToolAttribs.Dwell;
            Tl->spot_shoulder_angle = this.m_DrillToolAttribs.SpotShldrAngle;
            Tl->tap_root_dia = this.m_DrillToolAttribs.TapRootDia;
            Tl->fine_bore_shift = this.m_DrillToolAttribs.FineBoreShift;
            // The name, code and chuck buffers hold 121 characters and the file name buffer holds
            // 256; CopyText cuts longer text to fit.
            CopyText(Tl->name, 121, this.m_Name);
            CopyText(Tl->mfg_tool_code, 121, this.m_MfgToolCode);
            CopyText(Tl->chuck, 121, this.m_Chuck);
            CopyText(Tl->file_name, 256, this.m_FileName);
        }

        /// <summary>
        /// Copies text into a native character buffer of Size characters, cut to fit with its
        /// terminating zero; null gives an empty text.
        /// </summary>
        internal static unsafe void CopyText(char* Buffer, int Size, string Text)
        {
            // Size must be at least 1, because the terminator is written at index Length. For
            // example, with Size 121 a 150-character text gives Length 120, indices 0 to 119 are
            // copied, and '\0' goes at 120; null gives Length 0 and only the terminator.
            int Length = (Text == null) ? 0 : System.Math.Min(Text.Length, Size - 1);

            for (int Index = 0; Index < Length; Index++)
            {
                Buffer[Index] = Text[Index];
            }
            Buffer[Length] = '\0';
        }

        /// <summary>
        /// Copies the stored tool in this tool's slot into Tl; false when the slot is empty.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool GetTool(tp_tool* Tl)
        {
            return Module1.get_tool(this.m_SlotID, Tl);
        }

        /// <summary>
        /// Shows the host's tool dialog with this tool's values; when the user accepts, the values
        /// of the dialog become this tool's. The tool is not committed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EditTool()
        {
            // The record starts from the current fields, so the dialog opens with this tool's
            // values. When edit_tool returns false, the fields stay untouched.
            tp_tool Tl = new tp_tool();

            this.SettingsTo(&Tl);
            if (Module1.edit_tool(&Tl) == false)
            {
                return false;
            }
            this.SettingsFrom(&Tl);
            return true;
        }


        internal bool ToolIsMill()
        {
            // The classification comes from Module1.IsMillToolType on the type id as a short.
            // KeepAlive keeps this object reachable until the call has returned.
            bool isMill = Module1.IsMillToolType((short) this.ToolTypeID) == true;
            GC.KeepAlive(this);
            return isMill;
        }

        internal bool ToolIsDrill()
        {
            // Same pattern as ToolIsMill, using Module1.IsDrillToolType.
            bool isDrill = Module1.IsDrillToolType((short) this.ToolTypeID) == true;
            GC.KeepAlive(this);
            return isDrill;
        }

        // Properties
        public bool IsDrillTool
        {
            get
            {
                bool flag;
                // Each read asks the host again through ToolIsDrill; no result is cached.
                flag = this.ToolIsDrill();
                return flag;
            }
        }

        public bool IsMillTool
        {
            get
            {
                bool flag;
                flag = this.ToolIsMill();
                return flag;
            }
        }

        public double Diameter
        {
            get
            {
                return this.m_Diameter;
            }
            set
            {
                // A rejected value resets the field to 0.0 before throwing, so after Diameter = -1
                // the property reads 0 rather than its earlier value. The message is built from
                // the resource string with -1. The other size setters follow the same pattern with
                // their own resource keys.
                if (value < 0.0)
                {
                    this.m_Diameter = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError1"), value));
                }
                this.m_Diameter = value;
            }
        }

        public double CornerRadius
        {
            get
            {
                return this.m_CornerRadius;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_CornerRadius = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError2"), value));
                }
                this.m_CornerRadius = value;
            }
        }

        public int Number
        {
            get
            {
                return this.m_Number;
            }
            set
            {
                this.m_Number = value;
            }
        }

        public int LengthOffset
        {
            get
            {
                return this.m_LengthOffset;
            }
            set
            {
                this.m_LengthOffset = value;
            }
        }

        public int DiameterOffset
        {
            get
            {
                return this.m_DiameterOffset;
            }
            set
            {
                this.m_DiameterOffset = value;
            }
        }

        public double Length
        {
            get
            {
                return this.m_Length;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_Length = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError3"), value));
                }
                this.m_Length = value;
            }
        }

        public double FluteLength
        {
            get
            {
                return this.m_FluteLength;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_FluteLength = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError4"), value));
                }
                this.m_FluteLength = value;
            }
        }

        public double ShoulderLength
        {
            get
            {
                return this.m_ShoulderLength;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_ShoulderLength = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError5"), value));
                }
                this.m_ShoulderLength = value;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                // The limit of 120 characters plus the terminator matches the 121-character native
                // buffer. For example, a 130-character name keeps its first 120 characters.
                this.m_Name = (value.Length > 120) ? value.Substring(0, 120) : value;
                GC.KeepAlive(this);
            }
        }

        public CoolantMode Coolant
        {
            get
            {
                return this.m_Coolant;
            }
            set
            {
                this.m_Coolant = value;
            }
        }

        public short Material
        {
            get
            {
                return this.m_Material;
            }
            set
            {
                this.m_Material = value;
            }
        }

        public int Slot
        {
            get
            {
                return this.m_Slot;
            }
            // Only SettingsFrom and Commit set the slot, so it mirrors the record read last or the
            // slot committed last.
            private set
            {
                this.m_Slot = value;
            }
        }

        public short SpindleRotation
        {
            get
            {
                // No setter exists; the value changes only when SettingsFrom loads a record.
                // MatlSFM works the same way.
                return this.m_spindleRotation;
            }
        }

        public double MatlSFM
        {
            get
            {
                return this.m_materialSFM;
            }
        }

        public double MatlFeedPerTooth
        {
            get
            {
                return this.m_MatlFeedPerTooth;
            }
            set
            {
                this.m_MatlFeedPerTooth = value;
            }
        }

        public double PilotDia
        {
            get
            {
                return this.m_PilotDia;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_PilotDia = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError6"), value));
                }
                this.m_PilotDia = value;
            }
        }

        public sbyte ToolDisplay
        {
            get
            {
                return this.m_ToolDisplay;
            }
            set
            {
                // Values outside 0..3 become 3; for example, 5 and -1 both store 3.
                this.m_ToolDisplay = (value >= 0 && value <= 3) ? value : (sbyte)3;
            }
        }

        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                // The file name is not cut here; on commit CopyText keeps at most 255 characters
                // of it.
                this.m_FileName = value;
            }
        }

        public string MfgToolCode
        {
            get
            {
                return this.m_MfgToolCode;
            }
            set
            {
                this.m_MfgToolCode = (value.Length > 120) ? value.Substring(0, 120) : value;
                GC.KeepAlive(this);
            }
        }

        public string Chuck
        {
            get
            {
                return this.m_Chuck;
            }
            set
            {
                this.m_Chuck = (value.Length > 120) ? value.Substring(0, 120) : value;
                GC.KeepAlive(this);
            }
        }

        public ToolType ToolTypeID
        {
            get
            {
                return this.m_toolTypeID;
            }
            // The type is set only by the constructors and by SettingsFrom.
            private set
            {
                this.m_toolTypeID = value;
            }
        }

        public double Feed
        {
            get
            {
                return this.m_Feed;
            }
            set
            {
                this.m_Feed = value;
            }
        }

        public double PlungeFeed
        {
            get
            {
                return this.m_PlungeFeed;
            }
            set
            {
                this.m_PlungeFeed = value;
            }
        }

        public double RetractFeed
        {
            get
            {
                return this.m_RetractFeed;
            }
            set
            {
                this.m_RetractFeed = value;
            }
        }

        public int RPM
        {
            get
            {
                return this.m_RPM;
            }
            set
            {
                this.m_RPM = value;
            }
        }

        public ToolRadiusType RadiusType
        {
            get
            {
                return this.m_ToolRadiusType;
            }
            set
            {
                this.m_ToolRadiusType = value;
            }
        }

        public short Flutes
        {
            get
            {
                return this.m_Flutes;
            }
            set
            {
                if (value < 0)
                {
                    this.m_Flutes = 0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError7"), value));
                }
                this.m_Flutes = value;
            }
        }

        public double TipAngle
        {
            get
            {
                return this.m_TipAngle;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_TipAngle = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError8"), value));
                }
                this.m_TipAngle = value;
            }
        }

        public int LevelNumber
        {
            get
            {
                return this.m_LevelNumber;
            }
            set
            {
                // Levels from 0 through 2000000000 are accepted. Any other value, such as -1,
                // stores 0 and throws.
                if (value < 0 || value > 2000000000)
                {
                    this.m_LevelNumber = 0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError9"), value));
                }
                this.m_LevelNumber = value;
            }
        }

        public double ShoulderDia
        {
            get
            {
                return this.m_ShoulderDia;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_ShoulderDia = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError10"), value));
                }
                this.m_ShoulderDia = value;
            }
        }

        public double TaperLength
        {
            get
            {
                return this.m_TaperLength;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_TaperLength = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError11"), value));
                }
                this.m_TaperLength = value;
            }
        }

        public double ShankDia
        {
            get
            {
                return this.m_ShankDia;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_ShankDia = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError12"), value));
                }
                this.m_ShankDia = value;
            }
        }

        public double HolderDia
        {
            get
            {
                return this.m_HolderDia;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_HolderDia = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError13"), value));
                }
                this.m_HolderDia = value;
            }
        }

        public double HolderLength
        {
            get
            {
                return this.m_HolderLength;
            }
            set
            {
                if (value < 0.0)
                {
                    this.m_HolderLength = 0.0;
                    throw new MathException(string.Format(ApplicationStrings.GetString("ToolDataError14"), value));
                }
                this.m_HolderLength = value;
            }
        }

        public double Threads
        {
            get
            {
                return this.m_Threads;
            }
            set
            {
                this.m_Threads = value;
            }
        }

        public bool IsMetric
        {
            get
            {
                return this.m_IsMetric;
            }
            set
            {
                this.m_IsMetric = value;
            }
        }

        public MillToolSpecificAttribs MillToolAttributes
        {
            get
            {
                // The getter returns the shared object itself, so changes made through it reach
                // the next SettingsTo without assigning the property again. The drill attributes
                // work the same way.
                return this.m_MillToolAttribs;
            }
            set
            {
                this.m_MillToolAttribs = value;
            }
        }

        public DrillToolSpecificAttribs DrillToolAttributes
        {
            get
            {
                return this.m_DrillToolAttribs;
            }
            set
            {
                this.m_DrillToolAttribs = value;
            }
        }

        // Nested Types
        public class MillToolSpecificAttribs
        {
            // Fields
            public MillCutterCapableOf CapableOf;
            /// <summary>
            /// Each field maps one to one onto a mill-related field of tp_tool in SettingsFrom and
            /// SettingsTo.
            /// </summary>
            public double RoughXY;
            public double RoughZ;
            public double FinishXY;
            public double FinishZ;
            public double TipDia;
            public double ThrdMillRootDia;
            public double ThrdMillFaceAngle;
        }

        /// <summary>
        /// Holds the drill-cycle values; each field maps one to one onto a tp_tool field in
        /// SettingsFrom and SettingsTo.
        /// </summary>
        public class DrillToolSpecificAttribs
        {
            // Fields
            public DrillCycleType DrillCycle;
            public double Peck1;
            public double Peck2;
            public double PeckClear;
            public double ChipBreak;
            public double Dwell;
            public double SpotShldrAngle;
            public double TapRootDia;
            public double FineBoreShift;
        }
    }
}
