using System.Runtime.CompilerServices;
using Dorriria.BaseTypes;
using Dorriria.Database.Internal;
using Dorriria.Database.Types;
using Dorriria.GeometryUtility;
using Dorriria.Support;
using Dorriria.Support.Collections;

namespace Dorriria.Database
{
	/// <summary>
	/// This type holds no state and has only a public parameterless constructor.
	/// </summary>
	public sealed class ToolpathEntities
	{
		public ToolpathEntities()
		{
		}
	}
}
