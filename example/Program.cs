/*
 * Advises a sink on a connection point, attaches console handlers, raises one progress event per
 * argument, then completion, and unadvises by cookie.
 */
using System;
using HPDiagnosticCoreLib;
using NativeDiagnosticCoreStub;

var connectionPoint = new NativeConnectionPoint<_IHPDeviceEnumeratorEvents>();
var sink = _IHPDeviceEnumeratorEvents_SinkHelper.Advise(connectionPoint);
sink.m_OnEnumProgressDelegate = percent => Console.WriteLine($"progress {percent}");
sink.m_OnEnumCompletedDelegate = () => Console.WriteLine("completed");
foreach (string arg in args)
{
    // int.Parse throws on a non-numeric argument.
    connectionPoint.Raise(events => events.OnEnumProgress(int.Parse(arg)));
}
connectionPoint.Raise(events => events.OnEnumCompleted());
connectionPoint.Unadvise(sink.m_dwCookie);
