/*
 * A sealed class whose only member is an empty public parameterless constructor.
 */
using System.Runtime.CompilerServices;
using Dorriria.Database.Types;
using Dorriria.GeometryUtility;
using Dorriria.Support;

namespace Dorriria.Database
{
	public sealed class ToolpathEntities
	{
		public ToolpathEntities()
		{
		}
	}
}
