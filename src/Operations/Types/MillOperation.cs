using System;
using System.Text;
using Microsoft.Win32;

using Dorriria.Math;
using Dorriria.IO;
using Dorriria.Database.Types;
using Dorriria.Operations.Types;
using Dorriria.Support;

namespace Dorriria.Operations.Types
{
  /// <summary>
  /// Provides information on how the coolant states for an operation.
  /// </summary>
  public class CoolantState
  {
    #region Private fields

    /// <summary>
    /// Holds exactly ten entries once the object is constructed. Only the elements change after
    /// that; the array itself is never replaced.
    /// </summary>
    private CoolantStateType[] m_CoolantStates;

    #endregion // Private fields

    //////////////////////////////////////////////////////////////////////////

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CoolantState class using the 
    /// specified CoolantStateType value.
    /// </summary>
    /// <param name="state">Default CoolantStateType value.</param>
    public CoolantState(CoolantStateType state)
    {
      // There is one slot for each index 0 through 9. The int indexer's range check and the
      // ten-step loop in Equals both depend on this length.
      m_CoolantStates = new CoolantStateType[10];

      for(short i = 0; i < 10; i++)
      {
        m_CoolantStates[i] = state;
      }
    }

    /// <summary>
    /// Initializes a new instance of the CoolantState class.
    /// </summary>
    public CoolantState()
      : this(CoolantStateType.Ignore)
    {
    }

    #endregion // Constructors

    //////////////////////////////////////////////////////////////////////////

    #region Public methods overriden from Object

    /// <summary>
    /// Returns whether the values are equal.
    /// </summary>
    /// <param name="obj">Another CoolantState object.</param>
    /// <returns>True if values are equal.</returns>
    public override bool Equals(object obj)
    {
      bool b_RetVal = false;

      // A null obj, or an object of another type, which the cast turns into null, makes Equals
      // return false.
      CoolantState state = obj as CoolantState;

      b_RetVal = Equals(this, state);

      return(b_RetVal);
    }

    #endregion // Public methods overriden from Object

    //////////////////////////////////////////////////////////////////////////

    #region Public static methods

    /// <summary>
    /// Returns whether the two objects are equal.
    /// </summary>
    /// <param name="item1">First object of type CoolantState.</param>
    /// <param name="item2">Second object of type CoolantState.</param>
    /// <returns>True if values are equal.</returns>
    public static bool Equals(CoolantState item1, CoolantState item2)
    {
      bool b_RetVal = false;
      int i_Index;

      if(ReferenceEquals(item1, null) || ReferenceEquals(item2, null))
      {
        return(ReferenceEquals(item1, item2));
      }

      // The loop stops at the first slot that differs. i_Index reaches 10 only when all ten slots
      // match.
      for(i_Index = 0; i_Index < 10; i_Index++)
      {
        // Reads go through the int indexer, so each access is range-checked against 0 to 9.
        if(item1[i_Index] != item2[i_Index])
        {
          break;
        }
      }

      if(i_Index == 10)
      {
        b_RetVal = true;
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the equality operator for the CoolantState object.
    /// </summary>
    /// <param name="item1">First object of type CoolantState.</param>
    /// <param name="item2">Second object of type CoolantState.</param>
    /// <returns>True of values are equal.</returns>
    public static bool operator ==(CoolantState item1, CoolantState item2)
    {
      bool b_RetVal = Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the non-equality operator for the CoolantState object.
    /// </summary>
    /// <param name="item1">First object of type CoolantState.</param>
    /// <param name="item2">Second object of type CoolantState.</param>
    /// <returns>True of values are not equal.</returns>
    public static bool operator !=(CoolantState item1, CoolantState item2)
    {
      bool b_RetVal = !Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    #endregion // Public static methods

    #region Public properties

    /// <summary>
    /// Gets array of coolant states.
    /// </summary>
    public CoolantStateType this[CoolantType index]
    {
      // This indexer does no range check. The enum value becomes the array index directly, so a
      // CoolantType outside 0 to 9 throws IndexOutOfRangeException, not
      // ArgumentOutOfRangeException.
      get { return this.m_CoolantStates[(int)index]; }
      set { this.m_CoolantStates[(int)index] = value; }
    }

    /// <summary>
    /// Gets array of coolant states based on numeric index.
    /// </summary>
    public CoolantStateType this[int index]
    {
      get 
      { 
        // Valid indexes are 0 through 9. Any other index throws with the localized
        // CoolantStateOutOfRange message before the array is touched.
        if((index < 0) || (index > 9))
        {
          throw new System.ArgumentOutOfRangeException(global::Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("CoolantStateOutOfRange"));
        }

        return this.m_CoolantStates[index];
      }
      set 
      {
        if((index < 0) || (index > 9))
        {
          throw new System.ArgumentOutOfRangeException(global::Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("CoolantStateOutOfRange"));
        }

        this.m_CoolantStates[index] = value;
      }
    }

    #endregion // Public properties
  }

  /// <summary>
  /// Class CoolantPosition
  /// 
  /// </summary>
  public class CoolantPosition
  {
    #region Private fields

    /// <summary>
    /// Holds exactly ten entries once the object is constructed. Only the elements change after
    /// that; the array itself is never replaced.
    /// </summary>
    private CoolantPositionType[] m_CoolantPositions;

    #endregion // Private fields

    //////////////////////////////////////////////////////////////////////////

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CoolantPosition class using the 
    /// specified CoolantPositionType value.
    /// </summary>
    /// <param name="position">Default CoolantStateType value.</param>
    public CoolantPosition(CoolantPositionType position)
    {
      // There is one slot for each index 0 through 9, matching the ten slots of CoolantState.
      m_CoolantPositions = new CoolantPositionType[10];

      for(short i = 0; i < 10; i++)
      {
        m_CoolantPositions[i] = position;
      }
    }

    /// <summary>
    /// Initializes a new instance of the CoolantPosition class.
    /// </summary>
    public CoolantPosition()
      : this(CoolantPositionType.Before)
    {
    }

    #endregion // Constructors

    //////////////////////////////////////////////////////////////////////////

    #region Public methods overriden from Object

    /// <summary>
    /// Returns whether the values are equal.
    /// </summary>
    /// <param name="obj">Another CoolantPosition object.</param>
    /// <returns>True if values are equal.</returns>
    public override bool Equals(object obj)
    {
      bool b_RetVal = false;

      // A null obj, or an object of another type, which the cast turns into null, makes Equals
      // return false.
      CoolantPosition position = obj as CoolantPosition;

      b_RetVal = Equals(this, position);

      return(b_RetVal);
    }

    #endregion // Public methods overriden from Object

    //////////////////////////////////////////////////////////////////////////

    #region Public static methods

    /// <summary>
    /// Returns whether the two objects are equal.
    /// </summary>
    /// <param name="item1">First object of type CoolantPosition.</param>
    /// <param name="item2">Second object of type CoolantPosition.</param>
    /// <returns>True if values are equal.</returns>
    public static bool Equals(CoolantPosition item1, CoolantPosition item2)
    {
      bool b_RetVal = false;
      int i_Index;

      if(ReferenceEquals(item1, null) || ReferenceEquals(item2, null))
      {
        return(ReferenceEquals(item1, item2));
      }

      // The loop stops at the first slot that differs. i_Index reaches 10 only when all ten slots
      // match.
      for(i_Index = 0; i_Index < 10; i_Index++)
      {
        if(item1[i_Index] != item2[i_Index])
        {
          break;
        }
      }

      if(i_Index == 10)
      {
        b_RetVal = true;
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the equality operator for the CoolantPosition object.
    /// </summary>
    /// <param name="item1">First object of type CoolantPosition.</param>
    /// <param name="item2">Second object of type CoolantPosition.</param>
    /// <returns>True of values are equal.</returns>
    public static bool operator ==(CoolantPosition item1, CoolantPosition item2)
    {
      bool b_RetVal = Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the non-equality operator for the CoolantPosition object.
    /// </summary>
    /// <param name="item1">First object of type CoolantPosition.</param>
    /// <param name="item2">Second object of type CoolantPosition.</param>
    /// <returns>True of values are not equal.</returns>
    public static bool operator !=(CoolantPosition item1, CoolantPosition item2)
    {
      bool b_RetVal = !Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    #endregion // Public static methods

    #region Public properties

    /// <summary>
    /// Gets array of coolant positions.
    /// </summary>
    public CoolantPositionType this[CoolantType index]
    {
      // This indexer does no range check. A CoolantType outside 0 to 9 throws
      // IndexOutOfRangeException from the array itself.
      get { return this.m_CoolantPositions[(int)index]; }
      set { this.m_CoolantPositions[(int)index] = value; }
    }

    /// <summary>
    /// Gets array of coolant positions based on numeric index.
    /// </summary>
    public CoolantPositionType this[int index]
    {
      get 
      {
        // Valid indexes are 0 through 9. Any other index throws with the localized
        // CoolantPositionOutOfRange message.
        if((index < 0) || (index > 9))
        {
          throw new System.ArgumentOutOfRangeException(global::Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("CoolantPositionOutOfRange"));
        }

        return this.m_CoolantPositions[index];
      }
      set 
      {
        if((index < 0) || (index > 9))
        {
          throw new System.ArgumentOutOfRangeException(global::Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("CoolantPositionOutOfRange"));
        }

        this.m_CoolantPositions[index] = value;
      }
    }

    #endregion // Public properties
  }

  /// <summary>
  /// Class CoolantParams
  /// 
  /// </summary>
  public class CoolantParams
  {
    #region Private fields

    private bool m_UsePostvalues;
    private CoolantState m_CoolantStates;
    private CoolantPosition m_CoolantPositions;
    /// <summary>
    /// Neither constructor sets this field, so it starts at the enum's zero value.
    /// </summary>
    private CoolantMode m_CoolantMode;

    #endregion // Private fields

    //////////////////////////////////////////////////////////////////////////

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CoolantParams class.
    /// </summary>
    /// <param name="state">Default CoolantStateType value.</param>
    /// <param name="position">Default CoolantPositionType value.</param>
    public CoolantParams(CoolantStateType state, CoolantPositionType position)
    {
      // need to make sure the objects are initialized properly
      this.States = new CoolantState(state);
      // Both members must be non-null, because the coolant indexers dereference them
      // without a check.
      this.Positions = new CoolantPosition(position);
    }

    /// <summary>
    /// Initializes a new instance of the CoolantParams class.
    /// </summary>
    public CoolantParams()
    {
      // need to make sure the objects are initialized properly
      this.States = new CoolantState();
      // The default constructor gives every slot Ignore as its state and Before as its position.
      this.Positions = new CoolantPosition();
    }

    #endregion // Constructors

    //////////////////////////////////////////////////////////////////////////

    #region Public methods overriden from Object

    /// <summary>
    /// Returns whether the values are equal.
    /// </summary>
    /// <param name="obj">Another CoolantParams object.</param>
    /// <returns>True if values are equal.</returns>
    public override bool Equals(object obj)
    {
      bool b_RetVal = false;

      // A null obj, or an object of another type, which the cast turns into null, makes Equals
      // return false.
      CoolantParams cp = obj as CoolantParams;

      b_RetVal = Equals(this, cp);
      
      return(b_RetVal);
    }

    #endregion // Public methods overriden from Object

    //////////////////////////////////////////////////////////////////////////

    #region Public static methods
    
    /// <summary>
    /// Returns whether the two objects are equal.
    /// </summary>
    /// <param name="item1">First object of type CoolantParams.</param>
    /// <param name="item2">Second object of type CoolantParams.</param>
    /// <returns>True if values are equal.</returns>
    public static bool Equals(CoolantParams item1, CoolantParams item2)
    {
      bool b_RetVal = false;

      if(ReferenceEquals(item1, null) || ReferenceEquals(item2, null))
      {
        return(ReferenceEquals(item1, item2));
      }

      // States and Positions are compared through their overloaded == operators, so all ten slots
      // of each are compared by value, not by reference, and OperationCoolant must match too.
      if((item1.UseValuesFromPost == item2.UseValuesFromPost) &&
          (item1.OperationCoolant == item2.OperationCoolant) &&
          (item1.States == item2.States) &&
          (item1.Positions == item2.Positions))
      {
        b_RetVal = true;
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the equality operator for the CoolantParams object.
    /// </summary>
    /// <param name="item1">First object of type CoolantParams.</param>
    /// <param name="item2">Second object of type CoolantParams.</param>
    /// <returns>True of values are equal.</returns>
    public static bool operator ==(CoolantParams item1, CoolantParams item2)
    {
      bool b_RetVal = Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the non-equality operator for the CoolantParams object.
    /// </summary>
    /// <param name="item1">First object of type CoolantParams.</param>
    /// <param name="item2">Second object of type CoolantParams.</param>
    /// <returns>True of values are not equal.</returns>
    public static bool operator !=(CoolantParams item1, CoolantParams item2)
    {
      bool b_RetVal = !Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    #endregion // Public static methods

    #region Public properties

    /// <summary>
    /// Gets or sets whether we use the current post coolant values.
    /// </summary>
    public bool UseValuesFromPost
    {
      get { return this.m_UsePostvalues; }
      set { this.m_UsePostvalues = value; }
    }

    /// <summary>
    /// Gets or sets the state of the coolant.
    /// </summary>
    public CoolantState States
    {
      get { return this.m_CoolantStates; }
      // The setter stores the reference without copying it. Two CoolantParams given the same
      // CoolantState share it, and a change made through one shows in the other.
      set { this.m_CoolantStates = value; }
    }

    /// <summary>
    /// Gets or sets the position of the coolant.
    /// </summary>
    public CoolantPosition Positions
    {
      get { return this.m_CoolantPositions; }
      // The setter stores the reference without copying it, so the CoolantPosition can be shared
      // with the caller.
      set { this.m_CoolantPositions = value; }
    }

    /// <summary>
    /// Gets or sets the coolant mode used for coolant.
    /// </summary>
    public CoolantMode OperationCoolant
    {
      get { return this.m_CoolantMode; }
      set { this.m_CoolantMode = value; }
    }

    #endregion // Public properties
  }

  /// <summary>
  /// Provides information about the operation's extents.
  /// </summary>
  public class OperationExtentsData
  {
    #region Private fields

    private bool    m_DataValid;
    private bool    m_TravelValid;
    private Point3D m_WorldMin;
    private Point3D m_WorldMax;
    private Point3D m_WcsMin;
    private Point3D m_WcsMax;
    private Point3D m_TPlaneMin;
    private Point3D m_TPlaneMax;
    /// <summary>
    /// This is stored as short and widened to int by CommonWcsID, so the reported ID always lies
    /// within short's range.
    /// </summary>
    private short   m_CommonWcsID;
    private Point3D m_CommonWcsOriginInView;
    /// <summary>
    /// This is stored as short and widened to int by CommonTPlaneID, so the reported ID always lies
    /// within short's range.
    /// </summary>
    private short   m_CommonTPlaneID;
    private Point3D m_CommonTPlaneOriginInView;

    #endregion // Private fields

    //////////////////////////////////////////////////////////////////////////

    #region Public properties

    /// <summary>
    /// Gets whether the data is valid.
    /// </summary>
    public bool IsDataValid
    {
      get { return m_DataValid; }
    }

    /// <summary>
    /// Gets whether the travel data is valid.
    /// </summary>
    public bool IsTravelValid
    {
      get { return m_TravelValid; }
    }

    /// <summary>
    /// Gets the World min value.
    /// </summary>
    public Point3D WorldMin
    {
      get { return m_WorldMin; }
    }

    /// <summary>
    /// Gets the World max value.
    /// </summary>
    public Point3D WorldMax
    {
      get { return m_WorldMax; }
    }

    /// <summary>
    /// Gets the WCS min value.
    /// </summary>
    public Point3D WcsMin
    {
      get { return m_WcsMin; }
    }

    /// <summary>
    /// Gets the WCS max value.
    /// </summary>
    public Point3D WcsMax
    {
      get { return m_WcsMax; }
    }

    /// <summary>
    /// Gets the TPlane min value.
    /// </summary>
    public Point3D TPlaneMin
    {
      get { return m_TPlaneMin; }
    }

    /// <summary>
    /// Gets the TPlane max value.
    /// </summary>
    public Point3D TPlaneMax
    {
      get { return m_TPlaneMax; }
    }

    /// <summary>
    /// Gets the common WCS ID.
    /// </summary>
    public int CommonWcsID
    {
      get { return m_CommonWcsID; }
    }

    /// <summary>
    /// Gets the common WCS origin in view.
    /// </summary>
    public Point3D CommonWcsOriginInView
    {
      get { return m_CommonWcsOriginInView; }
    }

    /// <summary>
    /// Gets the common TPlane ID.
    /// </summary>
    public int CommonTPlaneID
    {
      get { return m_CommonTPlaneID; }
    }

    /// <summary>
    /// Gets the common TPlane origin in view.
    /// </summary>
    public Point3D CommonTPlaneOriginInView
    {
      get { return m_CommonTPlaneOriginInView; }
    }

    #endregion // Public properties
  }
} // namespace Dorriria.Operations.Types
