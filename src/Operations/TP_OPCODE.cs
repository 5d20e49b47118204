namespace Dorriria.Operations
{
	/// <summary>
	/// The host's operation codes, one for each operation class that names its own.
	/// </summary>
	internal enum TP_OPCODE
	{
		CTHOP,
		OP_PK,
		ARHOP,
		MP_Slot_mill,
		MP_Circle_mill,
		MP_Thread_mill,
		DLR_OPID_BD,
		DLR_OPID_DRL,
		TP_HELIXBORE
	}
}
