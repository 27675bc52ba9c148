using Microsoft.Win32;

namespace HotTab
{
    public class HotTabRegistry
    {
        private const string KeyPath = @"Software\HotTab";

        public bool RegistryRead(string name, ref string value)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                object data = key == null ? null : key.GetValue(name);
                if (data == null)
                    return false;
                value = data.ToString();
                return true;
            }
        }

        public void RegistryWrite(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(name, value);
            }
        }
    }
}
