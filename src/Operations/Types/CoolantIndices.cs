namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The host's canned text index of a coolant command; only its size counts in the encoded
	/// value.
	/// </summary>
	public enum CoolantIndices
	{
	}
}
