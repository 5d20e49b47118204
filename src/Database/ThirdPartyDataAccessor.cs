/*
 * Wraps an IThirdPartySerializer for values of type T, taken once through the constructor and kept
 * in a private field.
 */
using Dorriria.App;
using Dorriria.Support;

namespace Dorriria.Database
{
	public sealed class ThirdPartyDataAccessor<T>
	{
		private IThirdPartySerializer<T> m_serializer;

		public ThirdPartyDataAccessor(IThirdPartySerializer<T> serializer)
		{
			m_serializer = serializer;
		}
	}
}
