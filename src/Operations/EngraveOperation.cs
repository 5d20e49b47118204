using Dorriria.Database.Types;
using Dorriria.IO;

namespace Dorriria.Operations
{
    /// <summary>
    /// A chain-based engraving operation. It adds no parameters of its own and takes all defaults
    /// from the base.
    /// </summary>
    // Mono gives a class without a Guid attribute an empty GUID, which EditOperationGeometry
    // would take for every kind alike.
    [System.Runtime.InteropServices.Guid("22b453a4-f5db-4235-8a86-aa588ad80a32")]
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
