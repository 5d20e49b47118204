/*
 * Nesting operation whose internal constructors, Commit and LoadDefaults all pass straight through
 * to Operation.
 */
using System.Runtime.InteropServices;
using Dorriria.Database;

namespace Dorriria.Operations
{
	public class NestingOperation : Operation
	{
		internal NestingOperation(int ID) : base(ID)
		{
		}

		internal NestingOperation()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe override bool Commit(operation* Op)
		{
			bool result = base.Commit(Op);
			return result;
		}

		internal unsafe override void LoadDefaults(operation* Op)
		{
			base.LoadDefaults(Op);
		}
	}
}
