namespace HPDiagnosticCoreLib
{
    // The event interfaces that the native side calls a sink through, and the sinks' handler types.
    public interface _IHPDeviceEnumeratorEvents
    {
        void OnEnumProgress(int a);
        void OnEnumCompleted();
    }
    public interface _IPrinterInstallationCoreEvents
    {
        void OnDownloadProgress(int a);
        void OnDownloadCompleted();
    }
    public interface _IDeviceEnumeratorEvents
    {
        void OnEnumerationProgress(int a);
        void OnEnumerationCompleted();
    }
    public interface _INetworkInfoEvents
    {
        void OnNetworkChanged(NETWORK_CONN_TYPE a);
        void OnInternetConnChanged(INTERNET_CONNECT a);
    }
    public interface _IHardwareDiagnosticCoreEvents
    {
        void OnActionCompleted(int a);
    }
    public delegate void _IHPDeviceEnumeratorEvents_OnEnumProgressEventHandler(int a);
    public delegate void _IHPDeviceEnumeratorEvents_OnEnumCompletedEventHandler();
    public delegate void _IPrinterInstallationCoreEvents_OnDownloadProgressEventHandler(int a);
    public delegate void _IPrinterInstallationCoreEvents_OnDownloadCompletedEventHandler();
    public delegate void _IDeviceEnumeratorEvents_OnEnumerationProgressEventHandler(int a);
    public delegate void _IDeviceEnumeratorEvents_OnEnumerationCompletedEventHandler();
    public delegate void _INetworkInfoEvents_OnNetworkChangedEventHandler(NETWORK_CONN_TYPE a);
    public delegate void _INetworkInfoEvents_OnInternetConnChangedEventHandler(INTERNET_CONNECT a);
    public delegate void _IHardwareDiagnosticCoreEvents_OnActionCompletedEventHandler(int a);
    public enum NETWORK_CONN_TYPE
    {
    }
    public enum INTERNET_CONNECT
    {
    }
}
