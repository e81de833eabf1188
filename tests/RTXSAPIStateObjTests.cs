/*
 * Checks, through the call log the assertions read, that registering, starting and stopping are
 * recorded in order.
 */
using System;
using System.Runtime.InteropServices;
using RTXSAPILib;
using Xunit;

public class RTXSAPIStateObjTests
{
    [DllImport("ole32")]
    static extern IntPtr CallLog();

    static string Log => Marshal.PtrToStringAnsi(CallLog());

    [Fact]
    public void RegistersAndUnregisters()
    {
        RTXSAPIStateObj app = new RTXSAPIStateObj();
        app.RegisterApp();
        app.UnRegisterApp();
        // The prepended newline lets the match succeed even when these two entries make up the
        // whole log.
        Assert.EndsWith("\nRegisterApp\nUnRegisterApp\n", "\n" + Log);
    }

    [Fact]
    public void StartsOnlyWhenRegisteredAndStops()
    {
        var app = new RTXSAPIStateObjClass();
        // Calling StartApp before RegisterApp is expected to fail with a COMException.
        Assert.Throws<COMException>(() => app.StartApp("secret", 4));
        app.RegisterApp();
        app.StartApp("secret", 4);
        app.StopApp();
        Assert.EndsWith("\nStartApp secret 4\nStopApp\n", Log);
    }
}
