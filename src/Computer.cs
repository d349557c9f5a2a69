using System;
using System.Net.NetworkInformation;

namespace CountDown
{
    /// <summary>
    /// 本机信息。
    /// </summary>
    public class Computer
    {
        /// <summary>
        /// The hardware address of the first working network adapter that has one, or "unknow"
        /// when none is found or the look-up fails.
        /// </summary>
        public string MacAddress
        {
            get
            {
                try
                {
                    foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        string sMac = adapter.GetPhysicalAddress().ToString();
                        if (adapter.OperationalStatus == OperationalStatus.Up && adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback && sMac != "")
                        {
                            return sMac;
                        }
                    }
                }
                catch (Exception)
                {
                }
                return "unknow";
            }
        }
    }
}
