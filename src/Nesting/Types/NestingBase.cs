/*
 * NestingBase sets the contract for one named setting: render it as "name=value", reset it, and
 * parse it back from text. NestingItem<T> keeps a current value and the value it was built with.
 * Parsing and bool output are chosen by the runtime type of the current Data, not by T. Any other
 * type is rejected when parsed.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Dorriria.NETHook.ResourceStrings;
namespace Dorriria.Nesting.Types
{
    public abstract class NestingBase
    {
        internal NestingBase()
        {
        }

        internal abstract string GetOutput();
        internal abstract string GetName();
        internal abstract void SetToDefault();
        [return: MarshalAs(UnmanagedType.U1)]
        internal abstract bool SetNestData(string DataString);
    }
    public class NestingItem<T>
		: NestingBase
	{
		#region Data Members
		protected T Default;
		protected string Output;
		public T Data;
		#endregion
		#region	Constructors
		/// <summary>
		/// The starting value is also stored as the default that SetToDefault restores.
		/// </summary>
		internal NestingItem(T Data, string Output)
		{
			this.Data = Data;
			this.Default = Data;
			this.Output = Output;
		}		
		#endregion
		#region Methods
		internal T GetData()
		{
			T result = this.Data;
			return result;
		}
		internal void SetData(T NewData)
		{
			this.Data = NewData;
		}
		internal override string GetOutput()
		{
			string result;
			System.Text.StringBuilder valueText = null;
			System.Text.StringBuilder outputText = null;
			valueText = new System.Text.StringBuilder();
			outputText = new System.Text.StringBuilder();
			
			// Formatting uses the invariant culture, so a double such as 12.5 is written as "12.5"
			// in every locale.
			valueText.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}", this.Data);
			// "{0}" formats a bool as "True" or "False", so it is replaced with lower case; an
			// Output of "Mirror" with true gives "Mirror=true".
			if (this.Data.GetType() == typeof(bool))
			{
				string boolText;
				if ((bool)((object)this.Data))
				{
					boolText = "true";
				}
				else
				{
					boolText = "false";
				}
				valueText = new System.Text.StringBuilder(boolText);
			}
			System.String value = valueText.ToString();
			System.String name = this.Output;
			System.String format = "{0}={1}";
			outputText.AppendFormat(format, name, value);
			System.String output = outputText.ToString();
			System.GC.KeepAlive(this);
			result = output;
			return result;
		}
		internal override string GetName()
		{
			string result = this.Output;
			return result;
		}
		internal override void SetToDefault()
		{
			this.Data = this.Default;
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal override bool SetNestData(string DataString)
		{
			bool result;
			// The branch is taken on the runtime type of the current value. Conversion errors from
			// Convert, such as FormatException or OverflowException, are not caught and reach the
			// caller. Otherwise the method always returns true.
			if (this.Data.GetType() == typeof(int))
			{
				// Convert.ToInt32 and ToInt16 parse with the current culture, unlike the double
				// branch, which uses the invariant culture.
				this.Data = (T)((object)System.Convert.ToInt32(DataString));
			}
			else
			{
				if (this.Data.GetType() == typeof(short))
				{
					this.Data = (T)((object)System.Convert.ToInt16(DataString));
				}
				else
				{
					if (this.Data.GetType() == typeof(bool))
					{
						this.Data = (T)((object)System.Convert.ToBoolean(DataString));
					}
					else
					{
						if (this.Data.GetType() == typeof(double))
						{
							this.Data = (T)((object)System.Convert.ToDouble(DataString, System.Globalization.CultureInfo.InvariantCulture));
						}
						else
						{
							if (this.Data.GetType() == typeof(string))
							{
								this.Data = (T)((object)DataString);
							}
							else
							{
								// Only int, short, bool, double and string values can be parsed.
								throw new Dorriria.App.Exceptions.TypeMismatchException(ApplicationStrings.GetString("NestingEntry1"));
							}
						}
					}
				}
			}
			System.GC.KeepAlive(this);
			result = true;
			return result;
		}
		#endregion
	}
}
