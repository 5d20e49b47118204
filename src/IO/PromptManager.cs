/*
 * Static wrappers that clear the host's native text output and write strings, integers and doubles
 * to it through Module1.
 */
using System;
namespace Dorriria.IO
{
	public sealed class PromptManager
	{
		#region Constructors			
		private PromptManager()
		{
		}
		#endregion
		#region Methods
		
		public static void Clear()
		{
            Module1.cleartextall();
		}
		
        public static unsafe void WriteString(string DisplayText)
		{
            // The native copy is freed right after the write, so the native side must not keep the
            // pointer.
            System.Char* nativeText = ConversionUtil.ToChar(DisplayText);
            Module1.write_str(nativeText);
            ConversionUtil.FreeChar(nativeText);
		}
		
		public static void WriteInteger(int DisplayValue)
		{
            // The value is narrowed to short, so numbers outside -32768..32767 wrap, for example
            // 40000 is written as -25536.
            Module1.write_int((short)DisplayValue, 0);
		}
		public static unsafe void WriteDouble(double DisplayValue)
		{
            // The number of places is read from native memory at each call, so it follows the
            // host's current setting.
            Module1.write_real(DisplayValue, *Module1.__imp_n_places_an);
		}
		#endregion
	}
}
