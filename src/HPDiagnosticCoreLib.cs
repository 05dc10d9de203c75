/*
 * Five sealed sink classes each implement a COM events interface and turn incoming event calls
 * into .NET delegate calls. Each sink holds one public delegate field per event and an int cookie.
 * A static Advise creates a sink, registers it with the given connection point, and stores the
 * cookie that the connection point returns. Callers assign the delegate fields on the returned
 * sink, and later pass the cookie to IConnectionPoint.Unadvise to disconnect. Because Advise
 * registers the sink before any delegate can be assigned, the null checks in every event method
 * drop events that arrive before a handler is set.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace HPDiagnosticCoreLib
{
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
    /// object only through the events interface it implements; FHidden marks the type as hidden in
    /// type library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    // Summary:
    //     Event sink helper class.
    public sealed class _IHPDeviceEnumeratorEvents_SinkHelper : _IHPDeviceEnumeratorEvents
    {
        /// <summary>
        /// The delegate fields are public and stay null until a caller assigns them, which lets
        /// each event be handled or ignored on its own.
        /// </summary>
        public _IHPDeviceEnumeratorEvents_OnEnumProgressEventHandler m_OnEnumProgressDelegate;
        public _IHPDeviceEnumeratorEvents_OnEnumCompletedEventHandler m_OnEnumCompletedDelegate;
        /// <summary>
        /// The cookie identifies this sink's connection on the connection point, and Unadvise needs
        /// this value to end that connection.
        /// </summary>
        public int m_dwCookie;
        public void OnEnumProgress(int progress)
        {
            // With no handler assigned the event is dropped quietly, so a call from COM never
            // fails for want of a handler.
            if (m_OnEnumProgressDelegate != null)
            {
                // The progress value is passed on as received, with no range check or scaling.
                this.m_OnEnumProgressDelegate(progress);
            }
        }
        public void OnEnumCompleted()
        {
            if (m_OnEnumCompletedDelegate != null)
            {
                this.m_OnEnumCompletedDelegate();
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks. The cookie starts at 0 until Advise sets
        /// it to the one that the connection point hands back.
        /// </summary>
        internal _IHPDeviceEnumeratorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnEnumProgressDelegate = null;
            this.m_OnEnumCompletedDelegate = null;
        }
        public static _IHPDeviceEnumeratorEvents_SinkHelper Advise(IConnectionPoint connectionPoint)
        {
            // The constructor is internal, so this factory is how code outside the assembly
            // obtains a sink, and it gets one that is already connected.
            _IHPDeviceEnumeratorEvents_SinkHelper sink = new _IHPDeviceEnumeratorEvents_SinkHelper();
            // The out argument writes straight into the new sink's field, so the cookie is stored
            // before the sink is returned. A null connectionPoint throws NullReferenceException,
            // and if Advise itself throws, no sink is returned.
            connectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }
    }
    /// <summary>
    /// Same pattern as the enumerator sink, carrying download progress and completion events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    // Summary:
    //     Event sink helper class.
    public sealed class _IPrinterInstallationCoreEvents_SinkHelper : _IPrinterInstallationCoreEvents
    {
        public _IPrinterInstallationCoreEvents_OnDownloadProgressEventHandler m_OnDownloadProgressDelegate;
        public _IPrinterInstallationCoreEvents_OnDownloadCompletedEventHandler m_OnDownloadCompletedDelegate;
        public int m_dwCookie;
        public void OnDownloadProgress(int progress)
        {
            if (m_OnDownloadProgressDelegate != null)
            {
                this.m_OnDownloadProgressDelegate(progress);
            }
        }
        public void OnDownloadCompleted()
        {
            if (m_OnDownloadCompletedDelegate != null)
            {
                this.m_OnDownloadCompletedDelegate();
            }
        }
        internal _IPrinterInstallationCoreEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDownloadProgressDelegate = null;
            this.m_OnDownloadCompletedDelegate = null;
        }
        public static _IPrinterInstallationCoreEvents_SinkHelper Advise(IConnectionPoint connectionPoint)
        {
            _IPrinterInstallationCoreEvents_SinkHelper sink = new _IPrinterInstallationCoreEvents_SinkHelper();
            // As in the other factories, the returned sink has no delegates yet, so events raised
            // before the caller assigns them are dropped.
            connectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }
    }
    /// <summary>
    /// Same pattern again, for the enumeration progress and completion events of this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    // Summary:
    //     Event sink helper class.
    public sealed class _IDeviceEnumeratorEvents_SinkHelper : _IDeviceEnumeratorEvents
    {
        public _IDeviceEnumeratorEvents_OnEnumerationProgressEventHandler m_OnEnumerationProgressDelegate;
        public _IDeviceEnumeratorEvents_OnEnumerationCompletedEventHandler m_OnEnumerationCompletedDelegate;
        public int m_dwCookie;
        public void OnEnumerationProgress(int progress)
        {
            if (m_OnEnumerationProgressDelegate != null)
            {
                this.m_OnEnumerationProgressDelegate(progress);
            }
        }
        public void OnEnumerationCompleted()
        {
            if (m_OnEnumerationCompletedDelegate != null)
            {
                this.m_OnEnumerationCompletedDelegate();
            }
        }
        internal _IDeviceEnumeratorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnEnumerationProgressDelegate = null;
            this.m_OnEnumerationCompletedDelegate = null;
        }
        public static _IDeviceEnumeratorEvents_SinkHelper Advise(IConnectionPoint connectionPoint)
        {
            _IDeviceEnumeratorEvents_SinkHelper sink = new _IDeviceEnumeratorEvents_SinkHelper();
            // Each call creates and registers a new sink, so calling Advise twice gives two
            // connections with two separate cookies.
            connectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }
    }
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _INetworkInfoEvents_SinkHelper : _INetworkInfoEvents
    {
        /// <summary>
        /// Unlike the other sinks, these delegates receive enum values rather than an int.
        /// </summary>
        public _INetworkInfoEvents_OnNetworkChangedEventHandler m_OnNetworkChangedDelegate;
        public _INetworkInfoEvents_OnInternetConnChangedEventHandler m_OnInternetConnChangedDelegate;
        public int m_dwCookie;
        public void OnNetworkChanged(NETWORK_CONN_TYPE connectionType)
        {
            if (m_OnNetworkChangedDelegate != null)
            {
                // The connection type enum value is forwarded unchanged, so no validation happens
                // here.
                this.m_OnNetworkChangedDelegate(connectionType);
            }
        }
        public void OnInternetConnChanged(INTERNET_CONNECT internetConnect)
        {
            if (m_OnInternetConnChangedDelegate != null)
            {
                // The internet connection state is forwarded in the same way as the network change
                // event.
                this.m_OnInternetConnChangedDelegate(internetConnect);
            }
        }
        internal _INetworkInfoEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnNetworkChangedDelegate = null;
            this.m_OnInternetConnChangedDelegate = null;
        }
        public static _INetworkInfoEvents_SinkHelper Advise(IConnectionPoint connectionPoint)
        {
            _INetworkInfoEvents_SinkHelper sink = new _INetworkInfoEvents_SinkHelper();
            connectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }
    }
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    // Summary:
    //     Event sink helper class.
    public sealed class _IHardwareDiagnosticCoreEvents_SinkHelper : _IHardwareDiagnosticCoreEvents
    {
        /// <summary>
        /// This interface has a single event, so the sink holds only one delegate besides the
        /// cookie.
        /// </summary>
        public _IHardwareDiagnosticCoreEvents_OnActionCompletedEventHandler m_OnActionCompletedDelegate;
        public int m_dwCookie;
        public void OnActionCompleted(int result)
        {
            if (m_OnActionCompletedDelegate != null)
            {
                // The result code goes to the handler untouched, so any meaning given to its
                // values is decided by the handler.
                this.m_OnActionCompletedDelegate(result);
            }
        }
        internal _IHardwareDiagnosticCoreEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActionCompletedDelegate = null;
        }
        public static _IHardwareDiagnosticCoreEvents_SinkHelper Advise(IConnectionPoint connectionPoint)
        {
            _IHardwareDiagnosticCoreEvents_SinkHelper sink = new _IHardwareDiagnosticCoreEvents_SinkHelper();
            // The cookie is stored here in the same way as in the other factories and must be kept
            // for Unadvise.
            connectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }
    }
}
