/*
 * A sealed class whose only member is a public parameterless constructor that does nothing.
 */
using Dorriria.App;
using Dorriria.Support;

namespace Dorriria.Database
{
	public sealed class ThirdPartyDataHelper
	{
		public ThirdPartyDataHelper()
		{
		}
	}
}
