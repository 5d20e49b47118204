/*
 * Opaque 8-byte struct mirroring a native C++ class for interop, holding only one private 64-bit
 * field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Cnc.Dorriria.Api.LevelsManager
{
	//
	// Summary:
	//     Definition for structure ILevelsManagerInternalEngine
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ILevelsManagerInternalEngine
	{
		private long m_data;
	}
}
