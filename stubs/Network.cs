// Stand-in for the component's network server, created through ComHost.Register for
// xnNetworkClass. Linux has no drive letters, so the drive mappings that Windows keeps (what
// `net use Z: \\server\share` sets) are a table here, filled by MapDrive.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace WelraVan.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Network : _xnNetwork
    {
        static readonly Dictionary<string, string> drives = new Dictionary<string, string>();

        public static void MapDrive(string sDriveLetter, string sUNC)
        {
            lock (drives)
            {
                drives[Drive(sDriveLetter)] = sUNC;
            }
        }

        static string Drive(string sDriveLetter) => char.ToUpperInvariant(sDriveLetter[0]) + ":";

        static string Unc(string drive)
        {
            lock (drives)
            {
                string unc;
                return drives.TryGetValue(drive, out unc) ? unc : "";
            }
        }

        public string xnWhoCreatedMe() => ComHost.WhoCreatedMe();

        public string xnAddressToName(string strIP)
        {
            try
            {
                string name = Dns.GetHostEntry(strIP).HostName;
                return name == strIP ? "" : name;
            }
            catch (SocketException)
            {
                return "";
            }
        }

        public string xnNameToAddress(string strName)
        {
            try
            {
                IPAddress address = Dns.GetHostAddresses(strName).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return address == null ? "" : address.ToString();
            }
            catch (SocketException)
            {
                return "";
            }
        }

        public string xnGetComputerName() => Environment.MachineName;

        public string xnGetIpAddress() => xnNameToAddress(Dns.GetHostName());

        public string xnGetUserName() => Environment.UserName;

        public string xnGetDomainName() => Environment.UserDomainName;

        public string xnFormatIp(string sIp, short iSections) =>
            string.Join(".", sIp.Split('.').Take(iSections).Select(part => part.PadLeft(3, '0')));

        public double xnFromIpToNumber(string sIp) =>
            sIp.Split('.').Aggregate(0.0, (number, part) => number * 256 + int.Parse(part));

        public string xnSimplifyIp(string sIp) =>
            string.Join(".", sIp.Split('.').Select(part => int.Parse(part).ToString()));

        public Array xnGetMACAddresses(string sDelimiter) =>
            NetworkInterface.GetAllNetworkInterfaces()
                .Select(card => card.GetPhysicalAddress().GetAddressBytes())
                .Where(bytes => bytes.Length > 0)
                .Select(bytes => string.Join(sDelimiter, bytes.Select(b => b.ToString("X2"))))
                .ToArray();

        public bool xnCheckMACAddress(string sMACAddress, string sDelimiter) =>
            xnGetMACAddresses(sDelimiter).Cast<string>().Any(address => string.Equals(address, sMACAddress, StringComparison.OrdinalIgnoreCase));

        // Part of a licence check that binds to the machine's address: never skipped.
        public bool xnSkipMACAddressValidation() => false;

        public string xnDriveLetterToUNC(ref string sDriveLetter)
        {
            sDriveLetter = Drive(sDriveLetter);
            return Unc(sDriveLetter);
        }

        public string xnResolvePathToUNC(string sPath)
        {
            string unc = sPath.Length >= 2 && sPath[1] == ':' ? Unc(Drive(sPath)) : "";
            return unc == "" ? sPath : unc + sPath.Substring(2);
        }
    }
}
