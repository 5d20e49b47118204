/*
 * Holds a flag and two groups of numeric settings, and gives them value equality. The object
 * Equals and both operators route through the static Equals, which checks identity and null before
 * comparing fields.
 */
using System;
using Dorriria.Database;
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types
{
  public class MiscValuesParams
  {
    public MiscValuesParams(MiscValuesParams item)
    {
      UseValuesFromPost = item.UseValuesFromPost;
      Integers = item.Integers;
      Reals = item.Reals;
      GC.KeepAlive(this);
    }

    public MiscValuesParams()
    {
      // A new instance starts with the flag off and its own newly created groups.
      UseValuesFromPost = false;
      Integers = new MiscIntegers();
      Reals = new MiscReals();
    }

    /// <summary>
    /// The U1 attribute marshals the returned bool as a single byte when it crosses to unmanaged
    /// code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      // An argument of another type becomes null through the cast, so it compares unequal.
      bool ret = MiscValuesParams.Equals(this, obj as MiscValuesParams);
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Equals(MiscValuesParams item1, MiscValuesParams item2)
    {
      if (ReferenceEquals(item1, item2))
      {
        return true;
      }
      // This check is reached only when exactly one side is null, since two nulls already matched
      // above.
      if (ReferenceEquals(item1, null) || ReferenceEquals(item2, null))
      {
        return false;
      }
      bool ret = false;
      // The two groups are compared with their own == operators.
      if (item1.UseValuesFromPost == item2.UseValuesFromPost && item1.Integers == item2.Integers && item1.Reals == item2.Reals)
      {
        ret = true;
      }
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(MiscValuesParams item1, MiscValuesParams item2)
    {
      bool ret = MiscValuesParams.Equals(item1, item2);
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(MiscValuesParams item1, MiscValuesParams item2)
    {
      bool ret = !MiscValuesParams.Equals(item1, item2);
      return ret;
    }

    public bool UseValuesFromPost { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    public MiscIntegers Integers { get; set; }
    public MiscReals Reals { get; set; }
  }
}
