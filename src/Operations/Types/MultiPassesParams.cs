using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Dorriria.Math;
using Dorriria.IO;
using Dorriria.Support;
using Dorriria.Operations.Types;

namespace Dorriria.Operations.Types
{
  /// <summary>
  /// Contains parameters for MultiPasses Operation.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct MultiPassesParams
  {
    #region Private fields

    /// <summary>
    /// Sequential layout keeps these fields in declaration order. Reordering, adding or resizing a
    /// field changes the layout that any marshaled copy of this struct relies on.
    /// </summary>
    private bool    m_bMPOn;
    private int     m_iRoughPasses;
    private double  m_dMPStepOver;
    private int     m_iFinishPasses;
    private double  m_dMPFinishStepOver;
    private int     m_iSpringPasses;
    private bool    m_bOverrideFeed;
    private bool    m_bOverrideSpindleSpeed;
    private double  m_dCutFeed;
    private int     m_iCutRPM;

    #endregion // Private fields

    //////////////////////////////////////////////////////////////////////////

    #region Public methods overriden from Object

    /// <summary>
    /// Returns whether the values are equal.
    /// </summary>
    /// <param name="obj">Another MultiPassesParams structure.</param>
    /// <returns>True if values are equal.</returns>
    public override bool Equals(object obj)
    {
      bool b_RetVal = false;

      // Only a boxed MultiPassesParams can be compared here. Null or any other type returns
      // false.
      if(!(obj is MultiPassesParams))
        return(false);

      MultiPassesParams mpparams = (MultiPassesParams)obj;

      b_RetVal = Equals(this, mpparams);

      return(b_RetVal);
    }

    #endregion // Public methods overriden from Object

    //////////////////////////////////////////////////////////////////////////

    #region Public static methods

    /// <summary>
    /// Returns whether the two structures are equal.
    /// </summary>
    /// <param name="item1">First structure of type MultiPassesParams.</param>
    /// <param name="item2">Second structure of type MultiPassesParams.</param>
    /// <returns>True if values are equal.</returns>
    public static bool Equals(MultiPassesParams item1, MultiPassesParams item2)
    {
      bool b_RetVal = false;

      // The rough, finish and spring pass counts, On, the two override flags, the two stepovers,
      // FeedRate and SpindleSpeed are compared. The int pass counts are converted to double and
      // tested against SettingsManager.SystemTolerance. The stepover and feed rate doubles use
      // exact ==, so 0.1 and 0.1000000001 count as different.
      if((System.Math.Abs((double)item1.NumberOfRoughPasses - (double)item2.NumberOfRoughPasses) < SettingsManager.SystemTolerance) &&
         (item1.FeedRate == item2.FeedRate) &&
         (item1.SpindleSpeed == item2.SpindleSpeed) &&
         (System.Math.Abs((double)item1.NumberOfFinishPasses - (double)item2.NumberOfFinishPasses) < SettingsManager.SystemTolerance) &&
         (System.Math.Abs((double)item1.NumberOfFinishSpringPasses - (double)item2.NumberOfFinishSpringPasses) < SettingsManager.SystemTolerance) &&
         (item1.On == item2.On) &&
         (item1.OverrideFeed == item2.OverrideFeed) &&
         (item1.OverrideSpindleSpeed == item2.OverrideSpindleSpeed) &&
         (item1.StepOverForRoughPasses == item2.StepOverForRoughPasses) &&
         (item1.StepOverForFinishPasses == item2.StepOverForFinishPasses))
      {
        b_RetVal = true;
      }

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the equality operator for the MultiPassesParams structure.
    /// </summary>
    /// <param name="item1">First structure of type MultiPassesParams.</param>
    /// <param name="item2">Second structure of type MultiPassesParams.</param>
    /// <returns>True of values are equal.</returns>
    public static bool operator ==(MultiPassesParams item1, MultiPassesParams item2)
    {
      // Both operators delegate to the static Equals, so they compare exactly the same subset of
      // fields.
      bool b_RetVal = Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    /// <summary>
    /// Overrides the non-equality operator for the MultiPassesParams structure.
    /// </summary>
    /// <param name="item1">First structure of type MultiPassesParams.</param>
    /// <param name="item2">Second structure of type MultiPassesParams.</param>
    /// <returns>True of values are not equal.</returns>
    public static bool operator !=(MultiPassesParams item1, MultiPassesParams item2)
    {
      bool b_RetVal = !Equals(item1, item2);

      GC.KeepAlive(b_RetVal);

      return(b_RetVal);
    }

    #endregion // Public static methods

    #region Public properties

    /// <summary>
    /// Gets or sets whether Multiple Passes Operations are on.
    /// </summary>
    public bool On
    {
      get { return this.m_bMPOn; }
      set { this.m_bMPOn = value; }
    }

    /// <summary>
    /// Gets or sets the number of rough passes.
    /// </summary>
    public int NumberOfRoughPasses
    {
      get { return this.m_iRoughPasses; }
      set { this.m_iRoughPasses = value; }
    }

    /// <summary>
    /// Gets or sets the stepover for the rough passes.
    /// </summary>
    public double StepOverForRoughPasses
    {
      get { return this.m_dMPStepOver; }
      set { this.m_dMPStepOver = value; }
    }

    /// <summary>
    /// Gets or sets the number of finish passes.
    /// </summary>
    public int NumberOfFinishPasses
    {
      get { return this.m_iFinishPasses; }
      set { this.m_iFinishPasses = value; }
    }

    /// <summary>
    /// Gets or sets the stepover for the finish passes.
    /// </summary>
    public double StepOverForFinishPasses
    {
      get { return this.m_dMPFinishStepOver; }
      set { this.m_dMPFinishStepOver = value; }
    }

    /// <summary>
    /// Gets or sets the number of finish spring passes.
    /// </summary>
    public int NumberOfFinishSpringPasses
    {
      get { return this.m_iSpringPasses; }
      set { this.m_iSpringPasses = value; }
    }

    /// <summary>
    /// Gets or sets whether feed should be overriden.
    /// </summary>
    public bool OverrideFeed
    {
      get { return this.m_bOverrideFeed; }
      set { this.m_bOverrideFeed = value; }
    }

    /// <summary>
    /// Gets or sets whether spindle speed should be overriden.
    /// </summary>
    public bool OverrideSpindleSpeed
    {
      get { return this.m_bOverrideSpindleSpeed; }
      set { this.m_bOverrideSpindleSpeed = value; }
    }

    /// <summary>
    /// Gets or sets the feedrate.
    /// </summary>
    public double FeedRate
    {
      get { return this.m_dCutFeed; }
      set { this.m_dCutFeed = value; }
    }

    /// <summary>
    /// Gets or sets the spindle speed.
    /// </summary>
    public int SpindleSpeed
    {
      get { return this.m_iCutRPM; }
      set { this.m_iCutRPM = value; }
    }

    #endregion // Public properties
  }
} // namespace Dorriria.Operations.Types
