// Stand-in for the component's processes server, created through ComHost.Register for
// xnProcessesClass.
using System.Runtime.InteropServices;

namespace WelraVan.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Processes : _xnProcesses
    {
        public string xnWhoCreatedMe() => ComHost.WhoCreatedMe();
    }
}
