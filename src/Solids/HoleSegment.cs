/*
 * Wraps a native hole segment pointer. Dispose(true) frees it through Module1.DestroyHoleSegment
 * and clears the pointer, while Dispose(false) frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorriria.Solids
{
    public sealed class HoleSegment : IDisposable
    {
        internal unsafe NativeHoleSegment* m_holeSegmentPtr;

        private unsafe void DisposeNativeSegment()
        {
            NativeHoleSegment* holeSegmentPtr = m_holeSegmentPtr;
            if (holeSegmentPtr != null)
            {
                Module1.DestroyHoleSegment(holeSegmentPtr, 1u);
            }
            // Clearing the pointer makes a repeat Dispose skip the destroy call, so the segment is
            // freed at most once.
            m_holeSegmentPtr = null;
            GC.KeepAlive(this);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                DisposeNativeSegment();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
