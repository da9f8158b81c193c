using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Quavorio.Framework.Common
{
    /// <summary>
    /// 本机硬件标识（CPU标识、网卡地址），同一台机器上保持不变
    /// </summary>
    public class Computer
    {
        private static Computer instance;
        private string cpuID;
        private string macAddress;

        private Computer()
        {
            cpuID = ReadCpuID();
            macAddress = ReadMacAddress();
        }

        public static Computer Instance()
        {
            if (instance == null)
            {
                instance = new Computer();
            }
            return instance;
        }

        public string CpuID
        {
            get { return cpuID; }
        }

        public string MacAddress
        {
            get { return macAddress; }
        }

        /// <summary>
        /// 取第一颗处理器在/proc/cpuinfo中的型号信息（不含频率等变动项），取其MD5前16位
        /// </summary>
        private static string ReadCpuID()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    if (line.Trim() == "" && sb.Length > 0)
                    {
                        break;
                    }
                    string[] pair = line.Split(new char[] { ':' }, 2);
                    switch (pair[0].Trim())
                    {
                        case "vendor_id":
                        case "cpu family":
                        case "model":
                        case "model name":
                        case "stepping":
                        case "CPU implementer":
                        case "CPU architecture":
                        case "CPU variant":
                        case "CPU part":
                        case "CPU revision":
                        case "Serial":
                            sb.Append(line.Trim()).Append(';');
                            break;
                    }
                }
            }
            catch
            {
            }
            if (sb.Length == 0)
            {
                sb.Append(Environment.MachineName);
            }
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        /// <summary>
        /// 第一块非回环网卡的物理地址，没有则返回空串
        /// </summary>
        private static string ReadMacAddress()
        {
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }
                    byte[] bytes = ni.GetPhysicalAddress().GetAddressBytes();
                    if (bytes.Length == 6)
                    {
                        return BitConverter.ToString(bytes).Replace("-", ":");
                    }
                }
            }
            catch
            {
            }
            return "";
        }
    }
}
