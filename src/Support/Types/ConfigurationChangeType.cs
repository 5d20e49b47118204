namespace Dorriria.Support.Types
{
	/// <summary>
	/// How long a configuration change holds: for this session, or also in the configuration that
	/// is reloaded. The host takes it as a short.
	/// </summary>
	public enum ConfigurationChangeType : short
	{
		Session,
		Permanent
	}
}
