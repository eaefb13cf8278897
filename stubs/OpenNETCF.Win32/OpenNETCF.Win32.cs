// Stand-in for the registry part of OpenNETCF's Smart Device Framework (OpenNETCF.Win32.dll), which can't be had here.
// Registry and RegistryKey hand every call on to Microsoft.Win32's registry, which Mono keeps in files.
namespace OpenNETCF.Win32
{
    public static class Registry
    {
        public static readonly RegistryKey CurrentUser = new RegistryKey(Microsoft.Win32.Registry.CurrentUser);
        public static readonly RegistryKey LocalMachine = new RegistryKey(Microsoft.Win32.Registry.LocalMachine);
    }

    public class RegistryKey
    {
        private readonly Microsoft.Win32.RegistryKey key;

        internal RegistryKey(Microsoft.Win32.RegistryKey key)
        {
            this.key = key;
        }

        public int ValueCount
        {
            get { return key.ValueCount; }
        }

        // null when the key doesn't exist.
        public RegistryKey OpenSubKey(string name, bool writable)
        {
            Microsoft.Win32.RegistryKey subKey = key.OpenSubKey(name, writable);
            return subKey == null ? null : new RegistryKey(subKey);
        }

        // Opens the key for writing, creating it if needed.
        public RegistryKey CreateSubKey(string subkey)
        {
            return new RegistryKey(key.CreateSubKey(subkey));
        }

        // null when the value doesn't exist.
        public object GetValue(string name)
        {
            return key.GetValue(name);
        }

        public void SetValue(string name, object value)
        {
            key.SetValue(name, value);
        }

        // Throws when the value doesn't exist.
        public void DeleteValue(string name)
        {
            key.DeleteValue(name);
        }

        public void Close()
        {
            key.Close();
        }
    }
}
