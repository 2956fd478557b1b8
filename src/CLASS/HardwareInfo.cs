using System.Management;

namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// The processor and hard disk ids that make up the enrolment string, read through WMI.
    /// </summary>
    public static class HardwareInfo
    {
        public static string GetProcessorId()
        {
            string id = "";
            foreach (ManagementObject mo in new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor").Get())
            {
                id = mo["ProcessorId"].ToString();
            }
            return id;
        }

        public static string GetHDDSerialNo()
        {
            string serial = "";
            foreach (ManagementObject mo in new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia").Get())
            {
                serial = mo["SerialNumber"].ToString().Trim();
                break;
            }
            return serial;
        }
    }
}
