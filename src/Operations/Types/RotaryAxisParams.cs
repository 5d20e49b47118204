using System;
using System.Runtime.InteropServices;

using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Operations.Types;
using Dorriria.Support;

namespace Dorriria.Operations.Types
{
  /// <summary>
  /// Provides information on how the rotary axis parameters should be calculated for an operation.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct RotaryAxisParams
  {
    #region Private fields

    /// <summary>
    /// Sequential layout keeps these fields in declaration order. Reordering, adding or resizing a
    /// field changes the layout that any marshaled copy of this struct relies on.
    /// </summary>
    private bool    m_Enabled;
    private RotaryAxisPositionType  m_Type;
    private RotateAboutAxis         m_Axis;
    private double  m_Diameter;
    private RotaryAxisDirection     m_Direction;
    private RotaryAxisSubstitution  m_AxisSubstitution;
    private double  m_ZeroAngle;
    private bool    m_UnRoll;
    private double  m_UnRollTolerance;

    #endregion // Private fields

    //////////////////////////////////////////////////////////////////////////

    #region Public methods overriden from Object

    /// <summary>
    /// Returns whether the values are equal.
    /// </summary>
    /// <param name="obj">Another RotaryAxisParams structure.</param>
    /// <returns>True if values are equal.</returns>
    public override bool Equals(object obj)
    {
      bool b_RetVal = false;

      // Only a boxed RotaryAxisParams can be compared here. Null or any other type returns
      // false.
      if(!(obj is RotaryAxisParams))
        return(false);

      RotaryAxisParams rap = (RotaryAxisParams)obj;

      b_RetVal = Equals(this, rap);

      return(b_RetVal);
    }

    #endregion // Public methods overriden from Object

    //////////////////////////////////////////////////////////////////////////

    #region Public static methods

    /// <summary>
    /// Returns whether the two structures are equal.
    /// </summary>
    /// <param name="item1">First structure of type RotaryAxisParams.</param>
    /// <param name="item2">Second structure of type RotaryAxisParams.</param>
    /// <returns>True if values are equal.</returns>
    public static bool Equals(RotaryAxisParams item1, RotaryAxisParams item2)
    {
      bool b_RetVal = false;

      // Enum and bool fields, Enabled among them, must match exactly. The three doubles match when their
      // difference is below SettingsManager.SystemTolerance. With a tolerance of 0.0001, diameters
      // 25.00000 and 25.00004 are equal, while 25.0 and 25.0002 are not. The tolerance test is not
      // transitive: a can equal b and b can equal c while a and c differ.
      if((item1.Enabled == item2.Enabled) &&
         (item1.Type == item2.Type) &&
         (item1.Axis == item2.Axis) &&
         (System.Math.Abs(item1.Diameter - item2.Diameter) < SettingsManager.SystemTolerance) &&
         (item1.Direction == item2.Direction) &&
         (item1.AxisSubstitution == item2.AxisSubstitution) &&
         (System.Math.Abs(item1.ZeroAngle - item2.ZeroAngle) < SettingsManager.SystemTolerance) &&
         (item1.UnRoll == item2.UnRoll) &&
         (System.Math.Abs(item1.UnRollTolerance - item2.UnRollTolerance) < SettingsManager.SystemTolerance))
      {
        b_RetVal = true;
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the equality operator for the RotaryAxisParams structure.
    /// </summary>
    /// <param name="item1">First structure of type RotaryAxisParams.</param>
    /// <param name="item2">Second structure of type RotaryAxisParams.</param>
    /// <returns>True of values are equal.</returns>
    public static bool operator ==(RotaryAxisParams item1, RotaryAxisParams item2)
    {
      // Both operators delegate to the static Equals, so they use the same fields and the same
      // tolerance as Equals(object).
      bool b_RetVal = Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the non-equality operator for the RotaryAxisParams structure.
    /// </summary>
    /// <param name="item1">First structure of type RotaryAxisParams.</param>
    /// <param name="item2">Second structure of type RotaryAxisParams.</param>
    /// <returns>True of values are not equal.</returns>
    public static bool operator !=(RotaryAxisParams item1, RotaryAxisParams item2)
    {
      bool b_RetVal = !Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    #endregion // Public static methods

    #region Public properties

    /// <summary>
    /// Gets or sets whether rotary axis is enabled.
    /// </summary>
    public bool Enabled
    {
      get { return this.m_Enabled; }
      set { this.m_Enabled = value; }
    }

    /// <summary>
    /// Gets or sets the rotary axis position type.
    /// </summary>
    public RotaryAxisPositionType Type
    {
      get { return this.m_Type; }
      set { this.m_Type = value; }
    }

    /// <summary>
    /// Gets or sets the Rotary Axis.
    /// </summary>
    public RotateAboutAxis Axis
    {
      get { return this.m_Axis; }
      set { this.m_Axis = value; }
    }

    /// <summary>
    /// Gets or sets the diameter if using "Position on diameter".
    /// </summary>
    public double Diameter
    {
      get { return this.m_Diameter; }
      set { this.m_Diameter = value; }
    }

    /// <summary>
    /// Gets or sets the rotation direction of the rotational axis.
    /// </summary>
    public RotaryAxisDirection Direction
    {
      get { return this.m_Direction; }
      set { this.m_Direction = value; }
    }

    /// <summary>
    /// The axis that is replaced by a rotary axis in the post.
    /// </summary>
    public RotaryAxisSubstitution AxisSubstitution
    {
      get { return this.m_AxisSubstitution; }
      set { this.m_AxisSubstitution = value; }
    }

    /// <summary>
    /// Gets or sets the machine zero angle (in degrees).
    /// </summary>
    public double ZeroAngle
    {
      get { return this.m_ZeroAngle; }
      set { this.m_ZeroAngle = value; }
    }

    /// <summary>
    /// Gets or sets whether the rotational axis will unroll.
    /// </summary>
    public bool UnRoll
    {
      get { return this.m_UnRoll; }
      set { this.m_UnRoll = value; }
    }

    /// <summary>
    /// Gets or sets the UnRoll tolerance value.
    /// </summary>
    public double UnRollTolerance
    {
      get { return this.m_UnRollTolerance; }
      set { this.m_UnRollTolerance = value; }
    }

    #endregion // Public properties
  }
} // namespace Dorriria.Operations.Types
