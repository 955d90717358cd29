/*
 * Reads hardware identifiers through WMI. Each getter queries one class for one property and
 * returns the value from the first instance found.
 */
using System.Management;

namespace Talnero
{
    public static class HardwareInfo
    {
        private static string first(string wmi_class, string property)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmi_class))
            {
                foreach (ManagementObject mo in searcher.Get())
                    return (mo[property] ?? "").ToString();
            }
            // Empty when WMI returns no instance; a null property also gives empty.
            return "";
        }

        public static string GetProcessorId()
        {
            return first("Win32_Processor", "ProcessorId");
        }

        public static string GetBoardProductId()
        {
            return first("Win32_BaseBoard", "Product");
        }
    }
}
