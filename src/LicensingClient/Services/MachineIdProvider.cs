using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace NessViewer.LicensingClient.Services
{
    /// <summary>
    /// Identifies this computer to the licensing service. The id is a hash, so it stays the same
    /// from run to run without sending the machine's own names.
    /// </summary>
    public static class MachineIdProvider
    {
        public static string GetMachineId()
        {
            string machineGuid = null;
            try
            {
                using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                           .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                {
                    machineGuid = key?.GetValue("MachineGuid") as string;
                }
            }
            catch (Exception)
            {
                // No registry value to read: the computer name alone identifies the machine.
            }

            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + machineGuid));
                var sb = new StringBuilder();
                foreach (var b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
