// Stand-in for Windows' service control manager, behind the component's services server created
// through ComHost.Register for xnServicesClass: a table of installed services per computer
// ("" is this computer), filled by Install as an installer would.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static WelraVan.xn_eServiceActions;
using static WelraVan.xn_eServiceStatus;

namespace WelraVan.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Services : _xnServices
    {
        static readonly Dictionary<string, xn_eServiceStatus> installed = new Dictionary<string, xn_eServiceStatus>(StringComparer.OrdinalIgnoreCase);

        static string Key(string sServiceName, string sComputerName) => sComputerName + @"\" + sServiceName;

        public static void Install(string sServiceName, string sComputerName = "")
        {
            lock (installed)
            {
                installed[Key(sServiceName, sComputerName)] = SERVICE_STOPPED;
            }
        }

        public string xnWhoCreatedMe() => ComHost.WhoCreatedMe();

        public xn_eServiceStatus xnServiceStatus(string sServiceName, string sComputerName)
        {
            lock (installed)
            {
                xn_eServiceStatus status;
                return installed.TryGetValue(Key(sServiceName, sComputerName), out status) ? status : 0;
            }
        }

        public bool xnSendToService(xn_eServiceActions Action, string sServiceName, string sComputerName)
        {
            lock (installed)
            {
                xn_eServiceStatus status = xnServiceStatus(sServiceName, sComputerName);
                xn_eServiceStatus next =
                    Action == SERVICE_START && status == SERVICE_STOPPED ? SERVICE_RUNNING
                    : Action == SERVICE_CONTROL_STOP && (status == SERVICE_RUNNING || status == SERVICE_PAUSED) ? SERVICE_STOPPED
                    : Action == SERVICE_CONTROL_PAUSE && status == SERVICE_RUNNING ? SERVICE_PAUSED
                    : Action == SERVICE_CONTROL_CONTINUE && status == SERVICE_PAUSED ? SERVICE_RUNNING
                    : 0;
                if (next == 0)
                {
                    return false;
                }
                installed[Key(sServiceName, sComputerName)] = next;
                return true;
            }
        }
    }
}
