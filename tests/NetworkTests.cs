using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using WelraVan;
using WelraVan.Stubs;
using Xunit;

public class NetworkTests
{
    readonly xnNetworkClass network;

    public NetworkTests()
    {
        ComHost.Register();
        network = new xnNetworkClass();
    }

    [Fact]
    public void TheComputerUserAndAddressAreThisMachines()
    {
        IPAddress address;

        Assert.Equal(Environment.MachineName, network.xnGetComputerName());
        Assert.Equal(Environment.UserName, network.xnGetUserName());
        Assert.True(IPAddress.TryParse(network.xnGetIpAddress(), out address));
        Assert.Equal(AddressFamily.InterNetwork, address.AddressFamily);
    }

    [Fact]
    public void NamesResolveToAddressesAndBack()
    {
        Assert.Equal("127.0.0.1", network.xnNameToAddress("localhost"));
        Assert.Equal("localhost", network.xnAddressToName("127.0.0.1"));
        Assert.Equal("", network.xnNameToAddress("no-such-host.invalid"));
    }

    [Fact]
    public void IpTextIsFormattedSimplifiedAndNumbered()
    {
        Assert.Equal("010.000.012.005", network.xnFormatIp("10.0.12.5"));
        Assert.Equal("010.000.012", network.xnFormatIp("10.0.12.5", 3));
        Assert.Equal("10.0.12.5", network.xnSimplifyIp("010.000.012.005"));
        Assert.Equal(167775237, network.xnFromIpToNumber("10.0.12.5"));
    }

    [Fact]
    public void OnlyThisMachinesMacAddressesPassAndValidationIsNeverSkipped()
    {
        string mine = NetworkInterface.GetAllNetworkInterfaces()
            .Select(card => card.GetPhysicalAddress().GetAddressBytes())
            .Where(bytes => bytes.Length > 0)
            .Select(bytes => BitConverter.ToString(bytes).ToLowerInvariant())
            .First();

        Assert.True(network.xnCheckMACAddress(mine, "-"));
        Assert.False(network.xnCheckMACAddress("00-11-22-33-44-55-66", "-"));
        Assert.False(network.xnSkipMACAddressValidation());
    }

    [Fact]
    public void PathsOnMappedDrivesResolveToUnc()
    {
        Network.MapDrive("Q", @"\\server\share");

        Assert.Equal(@"\\server\share\docs\a.txt", network.xnResolvePathToUNC(@"q:\docs\a.txt"));
        Assert.Equal(@"R:\docs\a.txt", network.xnResolvePathToUNC(@"R:\docs\a.txt"));
    }
}
