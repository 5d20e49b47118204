using System;
using Dorriria.Database;

namespace Dorriria.Support
{
    public partial class Typecaster
    {
        private Typecaster()
        {
        }

        public unsafe static Dorriria.Database.Geometry GeometryCaster(IntPtr dbEntityPtr)
        {
            return GeometryCaster(dbEntityPtr, false);
        }

        public unsafe static MCView ViewCaster(view_ent* ViewEnt)
        {
            MCView mCView = null;
            mCView = null;
            // Only the leading short of the native view entry is read; if the resulting view fails
            // Validate, null is returned.
            mCView = new MCView(*(short*)ViewEnt);
            if (!mCView.Validate())
            {
                mCView = null;
            }
            return mCView;
        }
    }
}
