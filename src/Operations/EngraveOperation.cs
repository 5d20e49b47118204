using Dorriria.Database.Types;
using Dorriria.IO;

namespace Dorriria.Operations
{
    /// <summary>
    /// A chain-based engraving operation. It adds no parameters of its own and takes all defaults
    /// from the base.
    /// </summary>
    public class EngraveOperation : ChainBasedOperation
    {
        internal override unsafe void LoadDefaults(operation* Op)
        {
            base.LoadDefaults(Op);
        }

        public EngraveOperation()
        {
        }

        internal EngraveOperation(int ID) : base(ID) { }
    }
}
