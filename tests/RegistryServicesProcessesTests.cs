using System.Diagnostics;
using System.IO;
using System.Reflection;
using WelraVan;
using WelraVan.Stubs;
using Xunit;

public class RegistryServicesProcessesTests
{
    public RegistryServicesProcessesTests()
    {
        ComHost.Register();
    }

    [Fact]
    public void ValuesWrittenUnderCurrentUserAreReadBackAndAMissingOneGivesTheDefault()
    {
        var registry = new xnRegistryClass();
        const string key = @"Software\WelraVanTests";
        object number = 42, text = "forty-two", fallback = "none";

        Assert.True(registry.xnSetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Number", ref number));
        Assert.True(registry.xnSetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Text", ref text));

        Assert.Equal(42, registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Number", ref fallback));
        Assert.Equal("forty-two", registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Text", ref fallback));
        Assert.Equal("none", registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Missing", ref fallback));
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key);
    }

    [Fact]
    public void AStartedServiceRunsAndOnlyTheFirstStopIsDone()
    {
        var services = new xnServicesClass();
        Services.Install("WelraVanTestService");

        Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_START, "WelraVanTestService"));
        Assert.Equal(xn_eServiceStatus.SERVICE_RUNNING, services.xnServiceStatus("WelraVanTestService"));
        Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_STOP, "WelraVanTestService"));
        Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_STOP, "WelraVanTestService"));
        Assert.Equal(xn_eServiceStatus.SERVICE_STOPPED, services.xnServiceStatus("WelraVanTestService"));
    }

    [Fact]
    public void TheCreatorIsThisProgram()
    {
        string creator = new xnProcessesClass().xnWhoCreatedMe();

        // The test host runs the tests in an application domain without an entry assembly, so
        // the program is the process's own.
        Assert.Null(Assembly.GetEntryAssembly());
        Assert.Equal(Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName), creator);
    }
}
