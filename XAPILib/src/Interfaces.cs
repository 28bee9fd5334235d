namespace XAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interfaces: each stands for its class, joining the class's default interface
    /// and its event interface, and shares the default interface's Guid.
    /// </summary>
    [ComImport, Guid("0F8BD9C6-5FEE-4992-AD39-AF5CBBB20C04"), CoClass(typeof(DataSetClass))]
    public interface DataSet : IDataSet, _IDataSetEvents_Event
    {
    }

    [ComImport, Guid("C8A4CD49-72B1-49D3-8D0E-FB773C525F76"), CoClass(typeof(PlatformDataClass))]
    public interface PlatformData : IPlatformData, _IPlatformDataEvents_Event
    {
    }

    [ComImport, Guid("376EFD39-862C-4728-B5B5-2B64816DEA83"), CoClass(typeof(PlatformRequestClass))]
    public interface PlatformRequest : IPlatformRequest, _IPlatformRequestEvents_Event
    {
    }

    [ComImport, Guid("542ED1E1-C319-4079-B6F4-9E5973BE2809"), CoClass(typeof(PlatformResponseClass))]
    public interface PlatformResponse : IPlatformResponse, _IPlatformResponseEvents_Event
    {
    }

    /// <summary>
    /// The event source interfaces. Their Guids are the interface IDs that the event providers
    /// look their connection points up by; no event is declared, so the sinks implement nothing.
    /// </summary>
    [ComImport, Guid("1E502AF3-1FED-4D92-BD02-7EAF59B7AF7C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDataSetEvents
    {
    }

    [ComImport, Guid("900355F0-FD53-4777-9598-FF2450334AAB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPlatformDataEvents
    {
    }

    [ComImport, Guid("4FAF7145-DA8D-42F1-953A-99E1945D946D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPlatformRequestEvents
    {
    }

    [ComImport, Guid("48D66BF7-A27E-45FA-A17E-07054F79FA72"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPlatformResponseEvents
    {
    }

    [ComEventInterface(typeof(_IDataSetEvents), typeof(_IDataSetEvents_EventProvider)), ComVisible(false)]
    public interface _IDataSetEvents_Event
    {
    }

    [ComEventInterface(typeof(_IPlatformDataEvents), typeof(_IPlatformDataEvents_EventProvider)), ComVisible(false)]
    public interface _IPlatformDataEvents_Event
    {
    }

    [ComEventInterface(typeof(_IPlatformRequestEvents), typeof(_IPlatformRequestEvents_EventProvider)), ComVisible(false)]
    public interface _IPlatformRequestEvents_Event
    {
    }

    [ComEventInterface(typeof(_IPlatformResponseEvents), typeof(_IPlatformResponseEvents_EventProvider)), ComVisible(false)]
    public interface _IPlatformResponseEvents_Event
    {
    }
}
