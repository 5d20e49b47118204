/*
 * Inserts an entry into a list at a requested index, sending empty lists, -2 and the last index
 * one way, and -1 or other in-range indexes another.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;

internal partial class Module1
{
	internal static unsafe long InsertListEntry(CncGaf.amw* list, DB_LIST_ENT* item, long idx)
	{
		long num;
		if (jgi((CncGaf.amx*)list) == 0L)
		{
			num = jqb((CncGaf.amx*)list, item);
		}
		else if (idx == -2L || idx == jgi((CncGaf.amx*)list) - 1L)
		{
			num = jqb((CncGaf.amx*)list, item);
		}
		else if (idx == -1L || idx >= 0L && idx < jgi((CncGaf.amx*)list))
		{
			// The entry goes one past idx, so -1 places it at 0, and that position is returned.
			idx += 1L;
			jqa((CncGaf.amx*)list, idx, item, 1L);
			num = idx;
		}
		else
		{
			// Indexes below -2, or at or beyond the count, return -1.
			num = -1L;
		}
		return num;
	}
}
