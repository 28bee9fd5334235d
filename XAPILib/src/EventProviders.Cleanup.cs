/*
 * Each of the four event providers below gets the same finalizer and Cleanup, differing only in
 * its sink helper type. Cleanup runs only while a connection point is held. It unadvises every
 * sink helper by the cookie it was advised with, releases the connection point's runtime-callable
 * wrapper, and clears the field.
 */
namespace XAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The clean-up half of each event provider: it unadvises every sink that was advised and
    /// releases the connection point. Dispose runs it at once, the finalizer otherwise.
    /// </summary>
    internal sealed partial class _IPlatformRequestEvents_EventProvider
    {
        /// <summary>
        /// Runs on the finalizer thread when the garbage collector reclaims the provider. Cleanup's
        /// null check keeps it harmless if clean-up has already run.
        /// </summary>
        ~_IPlatformRequestEvents_EventProvider()
        {
            this.Cleanup();
        }

        private void Cleanup()
        {
            // The field is null when no connection point was obtained or Cleanup already ran, so a
            // second call does nothing.
            if (this.m_ConnectionPoint == null)
                return;
            // Unadvising must come before the release below, because the wrapper cannot be called
            // once its reference count has dropped to zero.
            foreach (_IPlatformRequestEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            // Drops this wrapper's reference to the COM connection point now, instead of leaving
            // it to the garbage collector.
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _IPlatformResponseEvents_EventProvider
    {
        ~_IPlatformResponseEvents_EventProvider()
        {
            this.Cleanup();
        }

        private void Cleanup()
        {
            if (this.m_ConnectionPoint == null)
                return;
            // Same order as the request provider: unadvise every sink first, then release.
            foreach (_IPlatformResponseEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _IDataSetEvents_EventProvider
    {
        ~_IDataSetEvents_EventProvider()
        {
            this.Cleanup();
        }

        private void Cleanup()
        {
            if (this.m_ConnectionPoint == null)
                return;
            foreach (_IDataSetEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
        }
    }

    internal sealed partial class _IPlatformDataEvents_EventProvider
    {
        ~_IPlatformDataEvents_EventProvider()
        {
            this.Cleanup();
        }

        private void Cleanup()
        {
            if (this.m_ConnectionPoint == null)
                return;
            foreach (_IPlatformDataEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
        }
    }
}
