/*
 * Connects .NET code to COM connection points for four event interfaces: platform request,
 * platform response, data set and platform data events. Each interface gets a hidden sink helper
 * that implements it and a provider that holds the event source as an IConnectionPointContainer. A
 * provider's constructor only casts and stores the container. Init then looks up the connection
 * point by the interface's Guid and creates the list that holds sink helpers. The order the code
 * needs is construct, then Init before sinks are used, then Dispose, which hands the work to
 * Cleanup.
 */
namespace XAPILib
{
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through _IPlatformRequestEvents. FHidden hides the class in type library
    /// browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPlatformRequestEvents_SinkHelper : global::XAPILib._IPlatformRequestEvents
    {
        
        /// <summary>
        /// Starts at zero. Its int type matches the cookie that IConnectionPoint.Advise hands back
        /// and that IConnectionPoint.Unadvise takes to remove that one sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink helper.
        /// </summary>
        internal _IPlatformRequestEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IPlatformRequestEvents_EventProvider : global::XAPILib._IPlatformRequestEvents_Event, global::System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor; Init calls it, so it must not be null by then.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// An untyped ArrayList, so nothing in the shown code limits what it holds; it is null
        /// until Init runs.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Filled through the out argument of FindConnectionPoint in Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Running this again replaces both the connection point and the list, so helpers in the
        /// old list are no longer reachable from this provider.
        /// </summary>
        private void Init()
        {
            // The fixed interface ID of the request event stream: the Guid of
            // _IPlatformRequestEvents.
            global::System.Guid tmpIID = typeof(global::XAPILib._IPlatformRequestEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            // The field stays null until Init has run, and code that advises or unadvises sinks
            // needs it set first.
            // The sink list is created only here, after the connection point is found. If the
            // lookup above throws, the list stays null.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        public _IPlatformRequestEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer, so a wrong container fails here rather than in Init. A
            // null container passes the cast and fails later, when Init calls it.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Runs the clean-up now. SuppressFinalize then keeps the garbage collector from
            // running it a second time through the finalizer.
            this.Cleanup();
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Same COM layout as the request sink helper, here for _IPlatformResponseEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPlatformResponseEvents_SinkHelper : global::XAPILib._IPlatformResponseEvents
    {
        
        public int m_dwCookie;
        
        internal _IPlatformResponseEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IPlatformResponseEvents_EventProvider : global::XAPILib._IPlatformResponseEvents_Event, global::System.IDisposable
    {
        
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            // typeof(...).GUID reads the interface's Guid attribute, so the lookup matches the
            // response event stream that the COM source exposes.
            global::System.Guid tmpIID = typeof(global::XAPILib._IPlatformResponseEvents).GUID;
            // FindConnectionPoint throws a COMException if the container has no connection point
            // for this Guid; the list below is then never created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Stores the container without calling it; the COM lookup waits for Init.
        /// </summary>
        public _IPlatformResponseEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Cleanup runs before SuppressFinalize, so if Cleanup throws, finalization stays
            // registered.
            this.Cleanup();
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// As with the other sink helpers, COM sees only the _IDataSetEvents interface and the class is
    /// hidden in type libraries.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IDataSetEvents_SinkHelper : global::XAPILib._IDataSetEvents
    {
        
        /// <summary>
        /// Starts at zero, like the cookie fields of the other sink helpers.
        /// </summary>
        public int m_dwCookie;
        
        internal _IDataSetEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IDataSetEvents_EventProvider : global::XAPILib._IDataSetEvents_Event, global::System.IDisposable
    {
        
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            // Uses the Guid of _IDataSetEvents, so this provider binds only to the data set event
            // stream.
            global::System.Guid tmpIID = typeof(global::XAPILib._IDataSetEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Same cast as the other providers: a container without IConnectionPointContainer throws
        /// here.
        /// </summary>
        public _IDataSetEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            this.Cleanup();
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Hidden, COM-visible sink for _IPlatformDataEvents, laid out like the three sink helpers
    /// above.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPlatformDataEvents_SinkHelper : global::XAPILib._IPlatformDataEvents
    {
        
        public int m_dwCookie;
        
        internal _IPlatformDataEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IPlatformDataEvents_EventProvider : global::XAPILib._IPlatformDataEvents_Event, global::System.IDisposable
    {
        
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            // The connection point is found before the list exists, so a failed lookup leaves the
            // list unset.
            global::System.Guid tmpIID = typeof(global::XAPILib._IPlatformDataEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        public _IPlatformDataEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Same order as the other providers: clean-up first, then SuppressFinalize.
            this.Cleanup();
            global::System.GC.SuppressFinalize(this);
        }
    }
}
