// Stand-in for the component's registry server, created through ComHost.Register for
// xnRegistryClass; it hands on to Microsoft.Win32, which Mono keeps working on Linux.
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace WelraVan.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Registry : _xnRegistry
    {
        public string xnWhoCreatedMe() => ComHost.WhoCreatedMe();

        public bool xnSetRegistryValue(xn_eHkey hkey, string KeyName, string ValueName, ref object Value)
        {
            try
            {
                using (RegistryKey hive = RegistryKey.OpenBaseKey((RegistryHive)hkey, RegistryView.Default))
                using (RegistryKey key = hive.CreateSubKey(KeyName))
                {
                    key.SetValue(ValueName, Value);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public object xnGetRegistryValue(xn_eHkey hkey, string KeyName, string ValueName, ref object DefaultValue)
        {
            using (RegistryKey hive = RegistryKey.OpenBaseKey((RegistryHive)hkey, RegistryView.Default))
            using (RegistryKey key = hive.OpenSubKey(KeyName))
            {
                return key == null ? DefaultValue : key.GetValue(ValueName, DefaultValue);
            }
        }
    }
}
