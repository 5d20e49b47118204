using System;

using Dorriria.Operations;
using Dorriria.Operations.Types;
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.IO.Types;
using Dorriria.Support;
using Dorriria.Math;

namespace Dorriria.Database
{
  /// <summary>
  /// Provides operation behavior and basic properties.
  /// </summary>
  public abstract partial class Operation : Entity
  {
    #region Private fields

    private string    m_NCIName;

    private OperationType m_Type;
    private int           m_GroupNumber;
    private int           m_LengthOffset;
    private int           m_DiameterOffset;
    private int           m_SpindleSpeed;
    private double        m_FeedRate;
    private double        m_PlungeRate;
    private double        m_RetractRate;
    private bool          m_ForceChangeOn;
    private bool          m_ToBatch;
    private bool          m_Locked;
    private bool          m_ToolDisplayOn;
    private bool          m_Posting;
    private bool          m_Selected;
    private string        m_Name;
    private int           m_ProgramNum;
    
    private bool m_UseToolPlane;
    public MCView ToolPlane;
    
    private bool m_UseConstructionPlane;
    public MCView ConstructionPlane;

    private bool m_UseWCS;
    public MCView WCS;

    /// <summary>
    /// These field initializers run before the constructor calls LoadDefaults. Any non-null default
    /// must therefore come from LoadDefaults or from a later assignment.
    /// CreateCoolantCannedTextValue and SetCoolantData dereference Coolant.
    /// </summary>
    public LinkingParams       Linking = null;
    public HomePositionParams  HomePosition;
    public ReferencePointsParams ReferencePoints;
    public MiscValuesParams    MiscValues = null;
    public CoolantParams       Coolant = null;
    /// <summary>
    /// This is a struct, so it is never null and starts with every field at zero or false.
    /// </summary>
    public RotaryAxisParams    RotaryAxis;

    private bool m_dirty;
    
    private Tool m_OperationTool;

    #endregion // Private fields

    //////////////////////////////////////////////////////////////////////////

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the Operation class.
    /// </summary>
    protected Operation()
    {
      // This runs after the field initializers above, so values it assigns are not overwritten by
      // them.
      LoadDefaults();
    }

    /// <summary>
    /// Wraps the stored operation with the ID; the wrapper stays invalid when the part holds none.
    /// </summary>
    internal unsafe Operation(int ID)
    {
      operation Op;

      LoadDefaults();
      m_OpID = ID;
      m_Valid = true;
      m_Valid = GetOp(&Op);
      if(m_Valid == true)
      {
        LoadDefaults(&Op);
      }
    }
    
    #endregion // Constructors

    //////////////////////////////////////////////////////////////////////////

    #region Private methods

    private bool RunChainManager(OperationType OpType)
    {
      // Need to grab reference to the chains
      Chain[] chains = null;
      // Exactly one branch can match a given OpType. Each cast throws if this is not that derived
      // type. Any other OpType leaves chains null when it reaches ChainManager.
      ContourOperation contour = null;
      PocketOperation pocket = null;
      EngraveOperation engrave = null;

      if(OpType == OperationType.Contour)
      {
        contour = (ContourOperation)this;
        chains = contour.m_Chains;
      }
      if(OpType == OperationType.Pocket)
      {
        pocket = (PocketOperation)this;
        chains = pocket.m_Chains;
      }
      if(OpType == OperationType.Engrave)
      {
        engrave = (EngraveOperation)this;
        chains = engrave.m_Chains;
      }
      
      // display the dialog
      bool b_RetVal = ChainManager.ManageChains(this,
        ref chains,
        ChainManagerMode.DisplayDialog,
        ChainTypes.AllChains);
      ((ChainBasedOperation)this).m_Chains = chains;

      return(b_RetVal);
    }

    /// <summary>
    /// Shows the host's point manager for the stored operation.
    /// </summary>
    /// <returns>True if the user accepted.</returns>
    private bool RunPointManager()
    {
      return((m_Valid == true) && Module1.point_manager_dlg(m_OpID));
    }

    /// <summary>
    /// The kind of operation that this object's class makes; a class not named here makes a
    /// contour.
    /// </summary>
    private OperationType ClassType()
    {
      switch(this)
      {
        case PocketOperation _:   return(OperationType.Pocket);
        case EngraveOperation _:  return(OperationType.Engrave);
        case FacingOperation _:   return(OperationType.Facing);
        case SlotMillOperation _: return(OperationType.SlotMill);
        case DrillOperation _:       return(OperationType.Drill);
        case BlockDrillOperation _:  return(OperationType.BlockDrill);
        case CircleMillOperation _:  return(OperationType.CircleMill);
        case HelixBoreOperation _:   return(OperationType.HelixBore);
        case ThreadMillOperation _:  return(OperationType.ThreadMill);
        case TransformOperation _:   return(OperationType.Transform);
        case ManualEntryOperation _: return(OperationType.ManualEntry);
      }
      return(OperationType.Contour);
    }

    #endregion // Private methods

    //////////////////////////////////////////////////////////////////////////

    #region Virtual and Internal methods

    /// <summary>
    /// Copies the stored operation into Op.
    /// </summary>
    /// <param name="Op">Pointer to operation structure.</param>
    /// <returns>False when the part holds no operation with this ID.</returns>
    internal unsafe bool GetOp(operation* Op)
    {
      return(Module1.get_op(m_OpID, Op));
    }

    /// <summary>
    /// Writes the common values into Op, whose parameter groups the derived class has filled, and
    /// adds it to the part, or updates the stored operation when this wrapper is valid. The groups
    /// that the record cannot hold are kept by the host with it.
    /// </summary>
    /// <param name="Op">Pointer to operation structure.</param>
    /// <returns>True if committed.</returns>
    internal virtual unsafe bool Commit(operation* Op)
    {
      Op->type = (int)m_Type;
      Tool.CopyText(Op->name, 121, m_Name);
      Op->group_number = m_GroupNumber;
      Op->length_offset = m_LengthOffset;
      Op->diameter_offset = m_DiameterOffset;
      Op->spindle_speed = m_SpindleSpeed;
      Op->feed = m_FeedRate;
      Op->plunge = m_PlungeRate;
      Op->retract = m_RetractRate;
      Op->force_tool_change = (byte)(m_ForceChangeOn ? 1 : 0);
      Op->to_batch = (byte)(m_ToBatch ? 1 : 0);
      Op->locked = (byte)(m_Locked ? 1 : 0);
      Op->tool_display = (byte)(m_ToolDisplayOn ? 1 : 0);
      Op->posting = (byte)(m_Posting ? 1 : 0);
      Op->selected = (byte)(m_Selected ? 1 : 0);
      Op->dirty = (byte)(m_dirty ? 1 : 0);
      Op->program_number = m_ProgramNum;
      Op->tool_plane = (ToolPlane == null) ? (short)0 : ToolPlane.ViewNumber;
      Op->construction_plane = (ConstructionPlane == null) ? (short)0 : ConstructionPlane.ViewNumber;
      Op->wcs = (WCS == null) ? (short)0 : WCS.ViewNumber;
      Op->use_tool_plane = (byte)(m_UseToolPlane ? 1 : 0);
      Op->use_construction_plane = (byte)(m_UseConstructionPlane ? 1 : 0);
      Op->use_wcs = (byte)(m_UseWCS ? 1 : 0);
      Op->tool = (m_OperationTool == null) ? 0 : m_OperationTool.GetToolID();
      Op->rotary_axis = RotaryAxis;
      if(m_Valid == true)
      {
        Op->op_idn = m_OpID;
        if(Module1.write_op(Op) == false)
        {
          throw new App.Exceptions.EntityWriteFailedException();
        }
      }
      else
      {
        m_OpID = Module1.add_op(Op);
      }
      Module1.put_op_group(m_OpID, Linking);
      Module1.put_op_group(m_OpID, HomePosition);
      Module1.put_op_group(m_OpID, ReferencePoints);
      Module1.put_op_group(m_OpID, MiscValues);
      Module1.put_op_group(m_OpID, Coolant);
      m_EntityType = EntityIDType.OperationID;
      m_Valid = true;

      return(true);
    }

    /// <summary>
    /// Reads the common values from Op; the derived classes read their parameter groups.
    /// </summary>
    /// <param name="Op">Pointer to operation structure.</param>
    internal virtual unsafe void LoadDefaults(operation* Op)
    {
      m_Type = (OperationType)Op->type;
      m_Name = new string(Op->name);
      m_GroupNumber = Op->group_number;
      m_LengthOffset = Op->length_offset;
      m_DiameterOffset = Op->diameter_offset;
      m_SpindleSpeed = Op->spindle_speed;
      m_FeedRate = Op->feed;
      m_PlungeRate = Op->plunge;
      m_RetractRate = Op->retract;
      m_ForceChangeOn = Op->force_tool_change != 0;
      m_ToBatch = Op->to_batch != 0;
      m_Locked = Op->locked != 0;
      m_ToolDisplayOn = Op->tool_display != 0;
      m_Posting = Op->posting != 0;
      m_Selected = Op->selected != 0;
      m_dirty = Op->dirty != 0;
      m_ProgramNum = Op->program_number;
      ToolPlane = Typecaster.ViewCaster(Op->tool_plane);
      ConstructionPlane = Typecaster.ViewCaster(Op->construction_plane);
      WCS = Typecaster.ViewCaster(Op->wcs);
      m_UseToolPlane = Op->use_tool_plane != 0;
      m_UseConstructionPlane = Op->use_construction_plane != 0;
      m_UseWCS = Op->use_wcs != 0;
      m_OperationTool = SearchManager.GetMillTool(Op->tool);
      RotaryAxis = Op->rotary_axis;
      Linking = Module1.get_op_group<LinkingParams>(Op->op_idn);
      HomePosition = Module1.get_op_group<HomePositionParams>(Op->op_idn);
      ReferencePoints = Module1.get_op_group<ReferencePointsParams>(Op->op_idn);
      MiscValues = Module1.get_op_group<MiscValuesParams>(Op->op_idn);
      Coolant = Module1.get_op_group<CoolantParams>(Op->op_idn);
    }

    /// <summary>
    /// Commits the operation, with its chains or points when includeGeometry is set.
    /// </summary>
    /// <param name="includeGeometry">Whether the chains or points are committed too.</param>
    /// <returns>True if committed.</returns>
    internal unsafe bool CommitOperation(bool includeGeometry)
    {
      operation Op = new operation();
      ChainBasedOperation ChainBased = this as ChainBasedOperation;
      DrillBasedOperation DrillBased = this as DrillBasedOperation;

      // An update starts from the stored record, so what this object does not carry stays.
      if(m_Valid == true)
      {
        GetOp(&Op);
      }
      if((includeGeometry == false) && (ChainBased != null))
      {
        return(ChainBased.Commit(&Op, false));
      }
      if((includeGeometry == false) && (DrillBased != null))
      {
        return(DrillBased.Commit(&Op, false));
      }

      return(Commit(&Op));
    }

    /// <summary>
    /// Gets the Z range of the operation from the host.
    /// </summary>
    /// <param name="ZMax">The highest Z.</param>
    /// <param name="ZMin">The lowest Z.</param>
    /// <returns>False when the operation is not in the part or has no Z range.</returns>
    internal unsafe bool GetMaxAndMinZ(out double ZMax, out double ZMin)
    {
      double Max = 0.0;
      double Min = 0.0;
      bool b_RetVal = (m_Valid == true) && Module1.get_op_z_range(m_OpID, &Max, &Min);

      ZMax = Max;
      ZMin = Min;

      return(b_RetVal);
    }

    /// <summary>
    /// Checks with the function interface that the operation is valid.
    /// </summary>
    /// <param name="Op">Pointer to operation structure.</param>
    /// <returns>True if valid.</returns>
    internal virtual unsafe bool Validate(operation* Op)
    {
      bool b_RetVal;

      // && short-circuits, so GetOp is not called for an operation that is not valid.
      if((m_Valid) && (GetOp(Op)))
      {
        b_RetVal = true;    
      }
      else
      {
        b_RetVal = false;
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Overriden in derived classes to complete operation object retrieval.
    /// </summary>
    /// <param name="Op">Pointer to operation structure.</param>
    /// <returns>True if retrieved.</returns>
    internal virtual unsafe bool Retrieve(operation* Op)
    {
      bool b_RetVal;

      // && short-circuits, so GetOp is not called for an operation that is not valid.
      if((m_Valid) && (GetOp(Op)))
      {
        LoadDefaults(Op);

        b_RetVal = true;
      }
      else
      {
        b_RetVal = false;
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Encodes the coolant parameters.
    /// </summary>
    /// <param name="index">The index of the coolant type.</param>
    /// <param name="ci">The coolant index to encode.</param>
    /// <returns>Encoded coolant parameter.</returns>
    internal short CreateCoolantCannedTextValue(CoolantType index, CoolantIndices ci)
    {
      short s_RetVal;

      // The value encodes as -(position * 1000 + |ci| + 3000). If the position converts to 2 and
      // ci to -7, that is 2000 + 7 + 3000 = 5007, giving -5007. Abs drops the sign of ci, so ci
      // and -ci encode the same way. The sum must not exceed 32768 to fit short after negation; a
      // larger sum wraps in the unchecked cast.
      s_RetVal = (short)((((int)Coolant.Positions[index] * 1000) + System.Math.Abs((int)ci) + 3000) * -1);

      // GC.KeepAlive holds this operation reachable until the encoded value has been computed.
      GC.KeepAlive(this);

      return(s_RetVal);
    }

    /// <summary>
    /// Sets the optional coolant parameters.
    /// </summary>
    /// <param name="index">The index of the coolant type.</param>
    /// <param name="state">The state of the coolant to be set.</param>
    /// <param name="bwaFlag">Flag signifying before/with/after the operation.</param>
    internal void SetCoolantData(CoolantType index, CoolantStateType state, int bwaFlag)
    {
      this.Coolant.States[index] = state;

      // The state is always stored. The position changes only when bwaFlag is a defined
      // CoolantPositionType value; otherwise the previous position is kept.
      if(Enum.IsDefined(typeof(CoolantPositionType), bwaFlag))
      {
        this.Coolant.Positions[index] = (CoolantPositionType)bwaFlag;
      }

      GC.KeepAlive(this);
    }
    #endregion // Virtual and Internal methods

    //////////////////////////////////////////////////////////////////////////

    #region Public methods

    /// <summary>
    /// Commits the operation with its chains or points.
    /// </summary>
    /// <returns>True if committed.</returns>
    public override bool Commit()
    {
      return(CommitOperation(true));
    }

    /// <summary>
    /// Commits the operation.
    /// </summary>
    /// <param name="includeGeometry">Whether the chains or points are committed too.</param>
    /// <returns>True if committed.</returns>
    public virtual bool Commit(bool includeGeometry)
    {
      return(CommitOperation(includeGeometry));
    }

    /// <summary>
    /// Checks with the host that the operation is valid.
    /// </summary>
    /// <returns>True if valid.</returns>
    public override unsafe bool Validate()
    {
      operation Op;

      return(Validate(&Op));
    }

    /// <summary>
    /// Reads the stored operation back into this object.
    /// </summary>
    /// <returns>True if retrieved.</returns>
    public override unsafe bool Retrieve()
    {
      operation Op;

      return(Retrieve(&Op));
    }

    /// <summary>
    /// Removes the stored operation, its chains and points from the part.
    /// </summary>
    /// <returns>True if deleted.</returns>
    public override bool Delete()
    {
      if((m_Valid == false) || (Module1.delete_op(m_OpID) == false))
      {
        return(false);
      }
      DatabaseReinitialize();

      return(true);
    }

    /// <summary>
    /// Shows the host's operation dialog for the stored operation; when the user accepts, the
    /// host keeps the values of the dialog and this object reads them back.
    /// </summary>
    /// <returns>True if changes accepted.</returns>
    public bool EditOperation()
    {
      if((m_Valid == false) || (Module1.edit_op(m_OpID) == false))
      {
        return(false);
      }

      return(Retrieve());
    }

    /// <summary>
    /// Shows the operation geometry in the Chain Manager dialog.
    /// </summary>
    /// <returns>True if changed accepted.</returns>
    public bool EditOperationGeometry()
    {
      bool b_RetVal;

      // This matches the GUID of the exact runtime type, not inheritance. A class derived from
      // PocketOperation goes to RunPointManager unless its own type GUID equals this one.
      if(this.GetType().GUID == TypeLibrary.PocketOperationTypeGuid)
      {
        GC.KeepAlive(this);

        b_RetVal = RunChainManager(OperationType.Pocket);
      }
      else if(this.GetType().GUID == TypeLibrary.ContourOperationTypeGuid)
      {
        GC.KeepAlive(this);

        b_RetVal = RunChainManager(OperationType.Contour);
      }
      else if(this.GetType().GUID == TypeLibrary.EngraveOperationTypeGuid)
      {
        GC.KeepAlive(this);

        b_RetVal = RunChainManager(OperationType.Engrave);
      }
      else
      {
        // Every other operation type goes to the point manager, including types not listed here.
        b_RetVal = RunPointManager();
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Posts an operation.
    /// </summary>
    /// <param name="NCDestinationPath">The destination for the NC output; beside the part's file when none.</param>
    /// <param name="EditNCAfterwords">Whether to edit the NC output after posting.</param>
    /// <param name="AlsoCreateNCIFile">Whether to create an NCI file while posting.</param>
    /// <param name="AppendToNCFile">Whether the NC output goes after what the file holds.</param>
    /// <returns>True if posted.</returns>
    public unsafe bool Post(string NCDestinationPath, bool EditNCAfterwords, bool AlsoCreateNCIFile, bool AppendToNCFile)
    {
      bool b_RetVal = false;

      if(m_Valid == true)
      {
        int ID = m_OpID;
        char* Path = ConversionUtil.ToChar(NCDestinationPath);

        b_RetVal = NativeMethods.OMpostOperations(&ID, 1, Path, EditNCAfterwords, AlsoCreateNCIFile, AppendToNCFile);
        ConversionUtil.FreeChar(Path);
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Posts an operation.
    /// </summary>
    /// <param name="NCDestinationPath">The destination for the NC output.</param>
    /// <param name="EditNCAfterwords">Whether to edit the NC output after posting.</param>
    /// <param name="AlsoCreateNCIFile">Whether to create an NCI file while posting.</param>
    /// <returns>True if posted.</returns>
    public bool Post(string NCDestinationPath, bool EditNCAfterwords, bool AlsoCreateNCIFile)
    {
      bool b_RetVal;

      // The shorter overloads fill each omitted flag with false. None of them passes true as the
      // fourth argument.
      b_RetVal = Post(NCDestinationPath, EditNCAfterwords, AlsoCreateNCIFile, false);

      return(b_RetVal);
    }

    /// <summary>
    /// Posts an operation.
    /// </summary>
    /// <param name="NCDestinationPath">The destination for the NC output.</param>
    /// <param name="EditNCAfterwords">Whether to edit the NC output after posting.</param>
    /// <returns>True if posted.</returns>
    public bool Post(string NCDestinationPath, bool EditNCAfterwords)
    {
      bool b_RetVal;

      b_RetVal = Post(NCDestinationPath, EditNCAfterwords, false, false);

      return(b_RetVal);
    }

    /// <summary>
    /// Posts an operation.
    /// </summary>
    /// <param name="NCDestinationPath">The destination for the NC output.</param>
    /// <returns>True if posted.</returns>
    public bool Post(string NCDestinationPath)
    {
      bool b_RetVal;

      b_RetVal = Post(NCDestinationPath, false, false, false);

      return(b_RetVal);
    }

    /// <summary>
    /// Posts an operation.
    /// </summary>
    /// <returns>True if posted.</returns>
    public bool Post()
    {
      bool b_RetVal;

      // This passes a null destination path to the four-argument overload.
      b_RetVal = Post(null, false, false, false);

      return (b_RetVal);
    }

    /// <summary>
    /// Gets the operation's ID number.
    /// </summary>
    /// <returns>The operation's ID.</returns>
    public int GetOperationID()
    {
      int i_RetVal;

      // -1 marks an operation that is not valid; otherwise the result is m_OpID.
      if(m_Valid)
      {
        i_RetVal = m_OpID;
      }
      else
      {
        i_RetVal = -1;
      }

      return(i_RetVal);
    }

    /// <summary>
    /// Assigns the specified tool to the operation.
    /// </summary>
    /// <param name="slot">The tool slot number.</param>
    /// <returns>True if tool assigned.</returns>
    public bool AssignMillToolBySlot(int slot)
    {
      // The assignment happens even when no tool is found in the slot. A failed lookup therefore
      // replaces the previous tool with null and returns false.
      this.OperationTool = SearchManager.GetMillTool(slot);

      GC.KeepAlive(this);

      return(OperationTool != null);
    }

    /// <summary>
    /// Sets dirty flag.
    /// </summary>
    public void MarkDirty()
    {
      // Dirty has no setter. This method only sets the flag and never clears it.
      m_dirty = true;
    }

    /// <summary>
    /// Returns the operation's min Z value.
    /// </summary>
    /// <returns>The min Z value.</returns>
    public double GetMinimumZ()
    {
      double d_RetVal;

      // One call yields both limits; only ZMin is used here.
      if(GetMaxAndMinZ(out double ZMax, out double ZMin) == true)
      {
        d_RetVal = ZMin;
      }
      else
      {
        // double.MinValue is the failure result, so callers must test for it rather than treat it
        // as a real Z.
        d_RetVal = double.MinValue;
      }

      return(d_RetVal);
    }

    /// <summary>
    /// Returns the operation's max Z value.
    /// </summary>
    /// <returns>The max Z value.</returns>
    public double GetMaximumZ()
    {
      double d_RetVal;

      // One call yields both limits; only ZMax is used here.
      if(GetMaxAndMinZ(out double ZMax, out double ZMin) == true)
      {
        d_RetVal = ZMax;
      }
      else
      {
        // double.MaxValue is the failure result, so callers must test for it rather than treat it
        // as a real Z.
        d_RetVal = double.MaxValue;
      }

      return(d_RetVal);
    }

    #endregion // Public methods

    //////////////////////////////////////////////////////////////////////////

    #region Protected methods

    /// <summary>
    /// Loads the host's defaults for a new operation of this object's class.
    /// </summary>
    protected override unsafe void LoadDefaults()
    {
      operation Op;

      m_EntityType = EntityIDType.OperationID;
      Module1.default_op((int)ClassType(), &Op);
      LoadDefaults(&Op);
    }

    #endregion // Protected methods
    
    //////////////////////////////////////////////////////////////////////////

    #region Public properties

    /// <summary>
    /// Type of operation.
    /// </summary>
    public OperationType Type
    { 
      get { return m_Type; }
      set { m_Type = value; }
    }
    
    /// <summary>
    /// Group number.
    /// </summary>
    public int GroupNumber
    { 
      get { return m_GroupNumber;}
      set { m_GroupNumber = value; }
    }
    
    /// <summary>
    /// Tool length offset.
    /// </summary>
    public int LengthOffset
    { 
      get { return m_LengthOffset; }
      set { m_LengthOffset = value; }
    }
    
    /// <summary>
    /// Tool radius offset.
    /// </summary>
    public int DiameterOffset
    { 
      get { return m_DiameterOffset; }
      set { m_DiameterOffset = value; }
    }

    /// <summary>
    /// Spindle speed.
    /// </summary>
    public int SpindleSpeed
    { 
      get { return m_SpindleSpeed; }
      set { m_SpindleSpeed = value; }
    }

    /// <summary>
    /// Feed rate.
    /// </summary>
    public double FeedRate 
    { 
      get { return m_FeedRate; }
      set { m_FeedRate = value; }
    }

    /// <summary>
    /// Plunge rate.
    /// </summary>
    public double PlungeRate
    { 
      get { return m_PlungeRate; }
      set { m_PlungeRate = value; }
    }

    /// <summary>
    /// Retract rate.
    /// </summary>
    public double RetractRate
    { 
      get { return m_RetractRate; }
      set { m_RetractRate = value; }
    }

    /// <summary>
    /// Force tool change.
    /// </summary>
    public bool ForceToolChangeOn
    { 
      get { return m_ForceChangeOn; }
      set { m_ForceChangeOn = value;}
    }
    
    /// <summary>
    /// To batch NC later.
    /// </summary>
    public bool ToBatch
    { 
      get { return m_ToBatch;  }
      set {  m_ToBatch = value; }
    }

    /// <summary>
    /// Lock operation.
    /// </summary>
    public bool Locked
    { 
      get { return m_Locked; }
      set { m_Locked = value; }
    }
    
    /// <summary>
    /// Turn the graphics on or off.
    /// </summary>
    public bool ToolDisplayOn
    { 
      get { return m_ToolDisplayOn; }
      set { m_ToolDisplayOn = value; }
    }
    
    /// <summary>
    /// Enable for Posting.
    /// </summary>
    public bool Posting
    { 
      get { return m_Posting; }
      set { m_Posting = value; }
    }

    /// <summary>
    /// Selected for editing/toolpaths.
    /// </summary>
    public bool Selected
    { 
      get { return m_Selected; }
      set { m_Selected = value; }
    }

    /// <summary>
    /// Operation name.
    /// </summary>
    public string Name
    { 
      get { return m_Name; }
      set { m_Name = value; }
    }

    /// <summary>
    /// Group program number.
    /// </summary>
    public int ProgramNumber
    {
      get { return m_ProgramNum;  }
      set { m_ProgramNum = value; }
    }
    
    /// <summary>
    /// Gets or sets the tool used by the operation.
    /// </summary>
    public Tool OperationTool
    {
      get { return m_OperationTool; }
      set { m_OperationTool = value; }
    }

    /// <summary>
    /// Gets or sets whether the operation uses its Tool Plane.
    /// </summary>
    public bool UseToolPlane
    {
      get { return m_UseToolPlane; }
      set { m_UseToolPlane = value; }
    }

    /// <summary>
    /// Gets or sets whether the operation uses its Construction Plane.
    /// </summary>
    public bool UseConstructionPlane
    {
      get { return m_UseConstructionPlane; }
      set { m_UseConstructionPlane = value; }
    }

    /// <summary>
    /// Gets or sets whether the operation uses its WCS.
    /// </summary>
    public bool UseWCS
    {
      get { return m_UseWCS; }
      set { m_UseWCS = value; }
    }

    /// <summary>
    /// Gets whether the operation is dirty (used to determine if it needs to be re-created).
    /// </summary>
    public bool Dirty
    {
      get { return m_dirty; }
    }

    /// <summary>
    /// Gets the name of the associated NCI file.
    /// </summary>
    public string NCIName
    {
      get { return m_NCIName; }
    }

    #endregion // Public properties
  }
} // namespace Dorriria.Database
