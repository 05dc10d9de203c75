/*
 * Checks each event interface's sink helper against a connection point that keeps advised sinks by
 * cookie and calls them in Raise. Most tests advise a sink, set its delegate fields, raise events,
 * and compare a log the handlers fill with the expected order. Others check that sink methods with
 * no handler set return without throwing, and that Unadvise stops delivery to one sink while
 * another still receives events.
 */
using System.Collections.Generic;
using HPDiagnosticCoreLib;
using NativeDiagnosticCoreStub;
using Xunit;

public class SinkTests
{
    [Fact]
    public void DeviceEnumeratorProgressAndCompletionReachHandlers()
    {
        // Raise casts each kept sink to this interface, so the helper's sink must implement it or
        // the cast throws InvalidCastException.
        var point = new NativeConnectionPoint<_IHPDeviceEnumeratorEvents>();
        var sink = _IHPDeviceEnumeratorEvents_SinkHelper.Advise(point);
        var got = new List<string>();
        // Handlers are set after Advise; only the fields' values at raise time matter.
        sink.m_OnEnumProgressDelegate = a => got.Add("p" + a);
        sink.m_OnEnumCompletedDelegate = () => got.Add("done");
        // Raise runs synchronously, so the log order equals the raise order: p10, p100, done.
        point.Raise(e => e.OnEnumProgress(10));
        point.Raise(e => e.OnEnumProgress(100));
        point.Raise(e => e.OnEnumCompleted());
        Assert.Equal(new[] { "p10", "p100", "done" }, got);
    }

    [Fact]
    public void PrinterDownloadProgressAndCompletionReachHandlers()
    {
        var point = new NativeConnectionPoint<_IPrinterInstallationCoreEvents>();
        var sink = _IPrinterInstallationCoreEvents_SinkHelper.Advise(point);
        var got = new List<string>();
        sink.m_OnDownloadProgressDelegate = a => got.Add("p" + a);
        sink.m_OnDownloadCompletedDelegate = () => got.Add("done");
        point.Raise(e => e.OnDownloadProgress(5));
        point.Raise(e => e.OnDownloadProgress(75));
        point.Raise(e => e.OnDownloadCompleted());
        Assert.Equal(new[] { "p5", "p75", "done" }, got);
    }

    [Fact]
    public void DeviceEnumerationProgressAndCompletionReachHandlers()
    {
        var point = new NativeConnectionPoint<_IDeviceEnumeratorEvents>();
        var sink = _IDeviceEnumeratorEvents_SinkHelper.Advise(point);
        var got = new List<string>();
        sink.m_OnEnumerationProgressDelegate = a => got.Add("p" + a);
        sink.m_OnEnumerationCompletedDelegate = () => got.Add("done");
        point.Raise(e => e.OnEnumerationProgress(30));
        point.Raise(e => e.OnEnumerationProgress(60));
        point.Raise(e => e.OnEnumerationCompleted());
        Assert.Equal(new[] { "p30", "p60", "done" }, got);
    }

    [Fact]
    public void NetworkValuesArriveAsSent()
    {
        var point = new NativeConnectionPoint<_INetworkInfoEvents>();
        var sink = _INetworkInfoEvents_SinkHelper.Advise(point);
        var got = new List<int>();
        sink.m_OnNetworkChangedDelegate = a => got.Add((int)a);
        // The internet handler negates its value so the two handlers' entries differ: 3 and 7 log
        // as 3 and -7.
        sink.m_OnInternetConnChangedDelegate = a => got.Add(-(int)a);
        point.Raise(e => e.OnNetworkChanged((NETWORK_CONN_TYPE)3));
        point.Raise(e => e.OnInternetConnChanged((INTERNET_CONNECT)7));
        Assert.Equal(new[] { 3, -7 }, got);
    }

    [Fact]
    public void ActionResultsArriveUnchanged()
    {
        var point = new NativeConnectionPoint<_IHardwareDiagnosticCoreEvents>();
        var sink = _IHardwareDiagnosticCoreEvents_SinkHelper.Advise(point);
        var got = new List<int>();
        sink.m_OnActionCompletedDelegate = got.Add;
        point.Raise(e => e.OnActionCompleted(0));
        // A large negative result must keep its sign and value through the sink.
        point.Raise(e => e.OnActionCompleted(-2147467259));
        Assert.Equal(new[] { 0, -2147467259 }, got);
    }

    [Fact]
    public void CallsWithNoHandlerAreDropped()
    {
        // No delegate fields are set; with no assertion, the test passes only if each call with an
        // empty handler returns without throwing.
        var device = _IHPDeviceEnumeratorEvents_SinkHelper.Advise(new NativeConnectionPoint<_IHPDeviceEnumeratorEvents>());
        device.OnEnumProgress(1);
        device.OnEnumCompleted();
        var printer = _IPrinterInstallationCoreEvents_SinkHelper.Advise(new NativeConnectionPoint<_IPrinterInstallationCoreEvents>());
        printer.OnDownloadProgress(1);
        printer.OnDownloadCompleted();
        var enumeration = _IDeviceEnumeratorEvents_SinkHelper.Advise(new NativeConnectionPoint<_IDeviceEnumeratorEvents>());
        enumeration.OnEnumerationProgress(1);
        enumeration.OnEnumerationCompleted();
        var network = _INetworkInfoEvents_SinkHelper.Advise(new NativeConnectionPoint<_INetworkInfoEvents>());
        network.OnNetworkChanged((NETWORK_CONN_TYPE)1);
        network.OnInternetConnChanged((INTERNET_CONNECT)1);
        var hardware = _IHardwareDiagnosticCoreEvents_SinkHelper.Advise(new NativeConnectionPoint<_IHardwareDiagnosticCoreEvents>());
        hardware.OnActionCompleted(1);
    }

    [Fact]
    public void AfterUnadviseNothingReachesTheSinkWhileAnotherStillGetsIt()
    {
        var point = new NativeConnectionPoint<_IHardwareDiagnosticCoreEvents>();
        // Two advises on one point receive cookies 1 and 2, because the cookie counter starts at 0
        // and is pre-incremented.
        var gone = _IHardwareDiagnosticCoreEvents_SinkHelper.Advise(point);
        var kept = _IHardwareDiagnosticCoreEvents_SinkHelper.Advise(point);
        var got = new List<string>();
        gone.m_OnActionCompletedDelegate = a => got.Add("gone" + a);
        kept.m_OnActionCompletedDelegate = a => got.Add("kept" + a);
        // Only the first cookie is removed, so Raise reaches the kept sink alone and the log is
        // just kept4.
        point.Unadvise(gone.m_dwCookie);
        point.Raise(e => e.OnActionCompleted(4));
        Assert.Equal(new[] { "kept4" }, got);
    }
}
