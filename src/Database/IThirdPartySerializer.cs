namespace Dorriria.Database
{
	/// <summary>
	/// The serializer of a third party's data, which a NetHook hands to a ThirdPartyDataAccessor.
	/// </summary>
	public interface IThirdPartySerializer<T>
	{
	}
}
