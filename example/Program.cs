using System;
using WelraVan;
using WelraVan.Stubs;

static class Program
{
    static void Main()
    {
        ComHost.Register();

        double markup = 25;
        Console.WriteLine("Price of a 80.00 cost with a 25% markup: " + new xnNumbers().xnCalcolaPrezzo(80, ref markup));

        Console.WriteLine("Address of localhost: " + new xnNetwork().xnNameToAddress("localhost"));

        var registry = new xnRegistry();
        object written = "blue", missing = "";
        registry.xnSetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, @"Software\WelraVanExample", "Colour", ref written);
        Console.WriteLine("Colour read back: " + registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, @"Software\WelraVanExample", "Colour", ref missing));

        Services.Install("ExampleService");
        var services = new xnServices();
        services.xnSendToService(xn_eServiceActions.SERVICE_START, "ExampleService");
        Console.WriteLine("ExampleService: " + services.xnServiceStatus("ExampleService"));

        Console.WriteLine("Created by: " + new xnProcesses().xnWhoCreatedMe());

        var source = new EventSource(typeof(__xnTimer));
        var timer = ComHost.Events<__xnTimer_Event>(source);
        __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("Timer event handled");
        timer.OnTimer += onTimer;
        source.Raise<__xnTimer>(sink => sink.OnTimer());
        timer.OnTimer -= onTimer;
    }
}
