/*
 * Plain value holders for the tool's configuration settings. Each struct wraps one or three string
 * fields set through its constructor. Every value, including port, refresh time and IP addresses,
 * is kept as a string, so nothing here parses or checks its format. As structs they are copied on
 * assignment, so changing a copy's field leaves the original unchanged.
 */
using Microsoft.CSharp;

using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    //Parameter???JSON????????????????????????????????????struct
    /// <summary>
    /// Config?????????Network???Struct
    /// </summary>
    public struct NetworkConfig
    {
        /// <summary>
        /// The constructor sets all three network fields together. A default NetworkConfig leaves
        /// them null.
        /// </summary>
        public string ipAddress;
        public string subnetMask;
        public string gateway;
        public NetworkConfig(string ipAddress,string subnetMask,string gateway)
        {
            this.ipAddress = ipAddress;
            this.subnetMask = subnetMask;
            this.gateway = gateway;
        }
    }
    /// <summary>
    /// Config?????????Port???Struct
    /// </summary>
    public struct PortConfig
    {
        /// <summary>
        /// Held as text, so a value like "8080" is neither converted to a number nor range-checked
        /// here.
        /// </summary>
        public string port;

        public PortConfig(string port)
        {
            this.port = port;
        }
    }
    /// <summary>
    /// Config?????????ServerName???Struct
    /// </summary>
    public struct ServerNameConfig
    {
        public string serverName;

        public ServerNameConfig(string serverName)
        {
            this.serverName = serverName;
        }
    }
    /// <summary>
    /// Config?????????Passwd???Struct
    /// </summary>
    public struct WellatiaConfig
    {
        public string passwd;

        public WellatiaConfig(string passwd)
        {
            this.passwd = passwd;
        }
    }
    /// <summary>
    /// Config?????????H264RefreshTime???Struct
    /// </summary>
    public struct H264RefreshConfig
    {
        /// <summary>
        /// Kept as a string, so no unit or numeric conversion happens in this struct.
        /// </summary>
        public string refreshTime;
        public H264RefreshConfig(string refreshTime)
        {
            this.refreshTime = refreshTime;
        }
    }
    /// <summary>
    /// Config?????????CameraTimeAdjust???Struct
    /// </summary>
    public struct CameraTimeAdjustConfig
    {
        public string cameraTimeAdj;
        public CameraTimeAdjustConfig(string cameraTimeAdj)
        {
            this.cameraTimeAdj = cameraTimeAdj;
        }
    }
    /// <summary>
    /// Config?????????Audio???Struct
    /// </summary>
    public struct AudioConfig
    {
        public string output;
        public AudioConfig(string output)
        {
            this.output = output;
        }
    }
    /// <summary>
    /// Config?????????PowerButton???Struct
    /// </summary>
    public struct PowerButtonConfig
    {
        public string powerButton;
        public PowerButtonConfig(string powerButton)
        {
            this.powerButton = powerButton;
        }
    }
    /// <summary>
    /// Config?????????NTP???Struct
    /// </summary>
    public struct NtpConfig
    {
        public string ntpAddress;
        public NtpConfig(string ntpAddress)
        {
            this.ntpAddress = ntpAddress;
        }
    }
    /// <summary>
    /// Config?????????ResolvHead???Struct
    /// </summary>
    public struct ResolvHeadConfig
    {
        /// <summary>
        /// The single field holds a DNS address string.
        /// </summary>
        public string dnsAddress;
        public ResolvHeadConfig(string dnsAddress)
        {
            this.dnsAddress = dnsAddress;
        }
    }

}
