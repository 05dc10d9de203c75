/*
 * Declares the event interfaces a connection point calls on each advised sink, a delegate type per
 * event method with the same parameters, and two enums used as network event arguments. A sink
 * implements one interface and forwards each call to a field of the matching delegate type.
 */
namespace HPDiagnosticCoreLib
{
    // The event interfaces that the native side calls a sink through, and the sinks' handler types.
    public interface _IHPDeviceEnumeratorEvents
    {
        /// <summary>
        /// The progress value is a plain int; nothing here limits its range.
        /// </summary>
        void OnEnumProgress(int progress);
        void OnEnumCompleted();
    }
    public interface _IPrinterInstallationCoreEvents
    {
        void OnDownloadProgress(int progress);
        void OnDownloadCompleted();
    }
    public interface _IDeviceEnumeratorEvents
    {
        void OnEnumerationProgress(int progress);
        void OnEnumerationCompleted();
    }
    public interface _INetworkInfoEvents
    {
        void OnNetworkChanged(NETWORK_CONN_TYPE connectionType);
        void OnInternetConnChanged(INTERNET_CONNECT internetConnect);
    }
    public interface _IHardwareDiagnosticCoreEvents
    {
        void OnActionCompleted(int result);
    }
    /// <summary>
    /// Each delegate mirrors one interface method's parameters, so a sink can pass the received
    /// arguments straight to its handler.
    /// </summary>
    public delegate void _IHPDeviceEnumeratorEvents_OnEnumProgressEventHandler(int progress);
    public delegate void _IHPDeviceEnumeratorEvents_OnEnumCompletedEventHandler();
    public delegate void _IPrinterInstallationCoreEvents_OnDownloadProgressEventHandler(int progress);
    public delegate void _IPrinterInstallationCoreEvents_OnDownloadCompletedEventHandler();
    public delegate void _IDeviceEnumeratorEvents_OnEnumerationProgressEventHandler(int progress);
    public delegate void _IDeviceEnumeratorEvents_OnEnumerationCompletedEventHandler();
    public delegate void _INetworkInfoEvents_OnNetworkChangedEventHandler(NETWORK_CONN_TYPE connectionType);
    public delegate void _INetworkInfoEvents_OnInternetConnChangedEventHandler(INTERNET_CONNECT internetConnect);
    public delegate void _IHardwareDiagnosticCoreEvents_OnActionCompletedEventHandler(int result);
    /// <summary>
    /// Neither enum declares members, yet any int casts to them, as the tests do with 3 and 7;
    /// values travel as their numbers.
    /// </summary>
    public enum NETWORK_CONN_TYPE
    {
    }
    public enum INTERNET_CONNECT
    {
    }
}
