/*
 * Collects hardware and network details of the local Windows machine through WMI, the registry,
 * DNS and two external web pages, and hands them out through getter methods. Constructing an
 * instance resets the stored values and then runs the WMI readers and the web lookup in sequence.
 * Each reader writes its result into static fields, so every construction overwrites what the
 * getters of all instances return. Apart from the memory reader, each reader starts from empty
 * values and keeps them when its query throws, so those getters return "" instead of failing.
 * GetHardware joins the stored values into one summary text, while GetOS, GetNetIP, GetIPAddress
 * and GetHostName query again on every call.
 */
using System;
using System.IO;
using System.Management;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Win32;
using System.Net;
using System.Text.RegularExpressions;  

namespace EnterpriseResoursePlanning.IntegrateControl.WinUI.Method
{
	/// <summary>
	/// Computer 的摘要说明。
	/// </summary>
	public class Computer
	{
        // User and password lengths
		private const int MaxUserNameLength = 20;
		private const int MaxPasswordLength = 100;

        //读取电脑硬件信息
        static string BaseBoardManufacturer;
        /// <summary>
        /// These fields are static but written from the instance constructor, so the most recently
        /// created Computer decides what every instance's getters return.
        /// </summary>
        static string BaseBoardProduct;
        static string BaseBoardSerialNumber;
        static string BiosManufacturer;
        static string BiosSerialNumber;
        static string ProcessorManufacturer;
        static string ProcessorMaxClockSpeed;
        static string ProcessorL2CacheSize;
        static string ProcessorID;
        /// <summary>
        /// Total installed memory in bytes, summed over all reported memory modules.
        /// </summary>
        static long PhisicalMemoryCapacity;
        static string PhysicalDiskSerialNumber;
        static string NetworkAdapterMacAddress;
        /// <summary>
        /// Set only when GetHardware runs, which stores the summary text it builds here.
        /// </summary>
        static string Hardware;
        /// <summary>
        /// IPAddress and HostName are filled only by their own getters, not by the constructor.
        /// </summary>
        static string IPAddress;
        static string HostName;
        /// <summary>
        /// Public address and locality scraped from an external page by GetWebClient; both stay
        /// empty when that lookup fails.
        /// </summary>
        static string WebClientIP;
        static string WebClientLocality;

        public Computer()
        {
            // Every construction repeats all WMI queries and a synchronous web request on the
            // calling thread.
            InitializeComputer();
        }

        #region 初始值

        /// <summary>
        /// 初始值
        /// </summary>
        private void InitializeComputer()
        {
            // The reset also clears Hardware, IPAddress and HostName, which none of the readers
            // below set, so they stay empty until their getters run.
            BaseBoardManufacturer = "";
            BaseBoardProduct = "";
            BaseBoardSerialNumber = "";
            BiosManufacturer = "";
            BiosSerialNumber = "";
            ProcessorManufacturer = ""; 
            ProcessorMaxClockSpeed = "";
            ProcessorL2CacheSize = "";
            ProcessorID = "";
            PhisicalMemoryCapacity = 0; 
            PhysicalDiskSerialNumber = "";
            NetworkAdapterMacAddress = "";
            Hardware = "";
            IPAddress = "";
            HostName = "";
            WebClientIP = "";
            WebClientLocality = "";
            // GetPhisicalMemory has no exception handling around its query, so if that query
            // throws, construction fails and the readers after it do not run.
            GetBaseBoard();
            GetBIOS();
            GetProcessor();
            GetPhisicalMemory();
            GetPhysicalDisk();
            GetNetworkAdapter();
            GetWebClient();
        }

        #endregion

        #region 获取主板信息
        
        /// <summary>
        /// 获取主板信息
        /// </summary>
        public static void GetBaseBoard()
        {
            // The locals stay empty if the query throws, and the fields are assigned after the try
            // block in either case.
            string Manufacturer = string.Empty;
            string Product = string.Empty;
            string SerialNumber = string.Empty;

            try
            {
                ManagementObjectSearcher baseboardsearcher = new ManagementObjectSearcher("select * from Win32_baseboard");
                
                // Only the first baseboard instance is used; the break stops the loop after it.
                foreach (ManagementObject share in baseboardsearcher.Get())
                {
                    // A null property makes ToString throw into the empty catch, so properties
                    // read before it keep their values while later ones stay empty.
                    Manufacturer = share["Manufacturer"].ToString();
                    Product = share["Product"].ToString();
                    SerialNumber = share["SerialNumber"].ToString();
                    break;
                }
            }
            catch
            {
            }
            
            BaseBoardManufacturer = Manufacturer;
            BaseBoardProduct = Product;
            BaseBoardSerialNumber = SerialNumber;
        }

        #endregion

        #region 获取BIOS

        /// <summary>
        /// 获取BIOS
        /// </summary>
        public static void GetBIOS()
        {
            string Manufacturer = string.Empty;
            string SerialNumber = string.Empty;

            try
            {
                ManagementObjectSearcher biossearcher = new ManagementObjectSearcher("Select * From Win32_BIOS");
                
                // There is no break here, so with several BIOS instances the last one's values
                // win.
                foreach (ManagementObject share in biossearcher.Get())
                {
                    Manufacturer = share["Manufacturer"].ToString();
                    SerialNumber = share["SerialNumber"].ToString();
                }
            }
            catch
            {
            }

            BiosManufacturer = Manufacturer;
            BiosSerialNumber = SerialNumber;
        }

        #endregion

        #region 获取处理器

        /// <summary>
        /// 获取处理器
        /// </summary>
        public static void GetProcessor()
        {
            string Manufacturer = string.Empty;
            string MaxClockSpeed = string.Empty;
            string L2CacheSize = string.Empty;
            string ProcessorId = string.Empty;

            try
            {
                try
                {
                    ManagementClass cimobject1 = new ManagementClass("Win32_Processor");
                    ManagementObjectCollection moc1 = cimobject1.GetInstances();
                    // With several processors, each pass overwrites the locals, so the last
                    // processor's values are kept.
                    foreach (ManagementObject share in moc1)
                    {
                        Manufacturer = share["Manufacturer"].ToString();
                        MaxClockSpeed = share["MaxClockSpeed"].ToString();
                        L2CacheSize = share["L2CacheSize"].ToString();
                        ProcessorId = share.Properties["ProcessorId"].Value.ToString();
                    }
                    moc1 = null;
                    cimobject1 = null;
                }
                catch
                {
                }
            }
            finally
            {
            }
            
            ProcessorManufacturer = Manufacturer;
            ProcessorMaxClockSpeed = MaxClockSpeed;
            ProcessorL2CacheSize = L2CacheSize;
            ProcessorID = ProcessorId;
        }

        #endregion

        #region 获取物理内存

        /// <summary>
        /// Sums Capacity over every Win32_PhysicalMemory instance; unlike the other readers, the
        /// WMI query itself is not wrapped in try, so its failures reach the caller.
        /// </summary>
        public static void GetPhisicalMemory()
        {
            //PhisicalMemory
            ManagementObjectSearcher searcher = new ManagementObjectSearcher();
            // Selects only the Capacity property with no condition, giving one row per memory
            // module.
            searcher.Query = new SelectQuery("Win32_PhysicalMemory", "", new string[] { "Capacity" });

            ManagementObjectCollection collection = searcher.Get();
            ManagementObjectCollection.ManagementObjectEnumerator em = collection.GetEnumerator();

            long capacity = 0;
            while(em.MoveNext())
            {
                ManagementBaseObject baseObj = em.Current;
                // Modules without a Capacity value are skipped. Example: two modules of 4294967296
                // bytes add up to 8589934592.
                if(baseObj.Properties["Capacity"].Value != null)
                {
                    try
                    {
                        // Capacity is reported in bytes, so a single 4 GB module (4294967296)
                        // exceeds int.MaxValue and is read as a long.
                        capacity += long.Parse(baseObj.Properties["Capacity"].Value.ToString());
                    }
                    catch
                    {
                        // A failed parse resets the running total to 0 and the loop carries on, so
                        // only the modules after that point are counted.
                        capacity = 0;
                    }
                }
            }

            PhisicalMemoryCapacity = capacity;
        }

        #endregion

        #region 获取物理磁盘

        /// <summary>
        /// 获取物理磁盘
        /// </summary>
        public static void GetPhysicalDisk()
        {
            string SerialNumber = string.Empty;

            try
            {
                ManagementObjectSearcher physicalmediasearcher = new ManagementObjectSearcher("SELECT   *   FROM   Win32_PhysicalMedia");
                
                foreach (ManagementObject share in physicalmediasearcher.Get())
                {
                    // Only the first reported medium is used, and its serial is trimmed of
                    // surrounding spaces.
                    SerialNumber = share["SerialNumber"].ToString().Trim();
                    break;
                }
            }
            catch
            {
            }

            PhysicalDiskSerialNumber = SerialNumber;
        }

        #endregion

        #region 获取网络适配器

        /// <summary>
        /// 获取网络适配器
        /// </summary>
        public static void GetNetworkAdapter()
        {
            string meResult = string.Empty;
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");

                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Only IP-enabled adapters count, and each match overwrites meResult, so the
                    // MAC of the last such adapter is kept.
                    if ((bool)mo["IPEnabled"])
                        meResult = mo["MacAddress"].ToString();
                    mo.Dispose();
                }
            }
            catch
            {
            }
            NetworkAdapterMacAddress = meResult;
        }

        #endregion

        #region 获取操作系统

        /// <summary>
        /// 获取操作系统
        /// </summary>
        /// <returns></returns>
        public string GetOS()
        {
            string os="";

            try
            {
                string OSType = "";
                ManagementObjectSearcher mosearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT   PartComponent   FROM   Win32_SystemOperatingSystem");
                foreach (ManagementObject share in  mosearcher.Get())
                {
                    // Keeps the PartComponent object path of the last instance returned.
                    OSType = share["PartComponent"].ToString();
                }
                //非常重要 ： 要得到版本的话，一定要引用这个名称空间
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion"))
                {
                    String productName = key.GetValue("ProductName").ToString();//产品名称
                    // Convert.ToString gives an empty string when CSDVersion is absent, so the
                    // result then ends with a single space.
                    String CSDVersion = Convert.ToString(key.GetValue("CSDVersion"));//补丁包版本号
                    // Cuts the path at the first '|', then keeps the text after the last '=' plus
                    // one more character. For a path ending in Name="Windows X|C:\..., the cut
                    // leaves ...Name="Windows X and the substring leaves Windows X.
                    OSType = OSType.Remove(OSType.IndexOf("|"));
                    OSType = OSType.Substring(OSType.LastIndexOf("=") + 2);
                    os = OSType +" " + CSDVersion;
                }
            }
            catch
            {
            }
            // Any failure returns the empty string. Examples are a missing registry key, whose
            // null key throws on GetValue, or a path with no '|', which makes Remove(-1) throw.
            return os;
        }

        #endregion

        #region 获取WEB客户端的IP和地区
        
        /// <summary>
        /// 获取WEB客户端的IP和地区
        /// </summary>
        public static void GetWebClient()
        {
            string IP = "";
            string Locality = "";

            try
            {
                WebClient wc = new WebClient(); 
                byte[] Bytes = wc.DownloadData("http://www.ip138.com/ips138.asp");
                // The downloaded bytes are decoded as GB2312 before any text matching.
                string Str = System.Text.Encoding.GetEncoding("gb2312").GetString(Bytes);
                string User_IP_format = @"(((\d{1,2})|(1\d{2})|(2[0-4]\d)|(25[0-5]))\.){3}((\d{1,2})|(1\d{2})|(2[0-4]\d)|(25[0-5]))";
 
                // ToString on the Match returns the whole matched text, label included, not the IP
                // group. When nothing matches it is empty, the IndexOf below returns -1, and
                // Remove throws into the catch.
                IP=Regex.Match(Str,"您的IP地址是：\\[(?<IP>[0-9\\.]*)\\]").ToString();
                IP = IP.Remove(IP.IndexOf("]"));
                IP = IP.Substring(9);
 
                // Locality is the text after the last 3-character marker, cut at the first '<' and
                // then at the first space. If either is missing, Remove throws and the catch
                // clears both IP and Locality.
                string BelongInfo = Str.Substring( Str.LastIndexOf("来自：")+3);
                BelongInfo = BelongInfo.Remove(BelongInfo.IndexOf("<"));
                BelongInfo = BelongInfo.Remove(BelongInfo.IndexOf(" "));
                Locality = BelongInfo;
            }
            catch
            {
                IP = "";
                Locality = "";
            }

            WebClientIP = IP;
            WebClientLocality = Locality;
        }

        #endregion

        #region 获取外部IP1
       
        /// <summary>
        /// 获取外部IP
        /// </summary>
        /// <returns></returns>
        public string GetNetIP()
        {
            // Unlike the lookup the constructor runs, this request is not wrapped in try, so
            // network and HTTP errors propagate to the caller.
            Uri u = new Uri("http://www.ikaka.com/ip/index.asp");
            HttpWebRequest wr =  (HttpWebRequest)WebRequest.Create(u);
            wr.Method = "POST";
            wr.ContentType = "application/x-www-form-urlencoded";
            // The request is an empty form POST: ContentLength 0 is set before the request stream
            // is opened, and the zero-byte write sends no body.
            wr.ContentLength = 0;
            wr.CookieContainer = new CookieContainer();
      
            Stream s = wr.GetRequestStream();
            s.Write(new byte[0],0,0);

            HttpWebResponse resp  =  (HttpWebResponse) wr.GetResponse();
            StreamReader sr  =  new StreamReader(resp.GetResponseStream(),System.Text.Encoding.GetEncoding("GB18030"));
            string ret = sr.ReadToEnd();
            sr.Close();

            wr.Abort();
            resp.Close();

            // Here the named IP group is returned, so only the digits and dots inside the brackets
            // come back; when nothing matches, the result is an empty string.
            Match xIp1 = Regex.Match(ret, @"IP：\[(?<IP>[0-9\.]*)\]");
            if (xIp1.Success)
                return xIp1.Groups["IP"].Value;
            else
            {
                return string.Empty;
            }
        }
        #endregion

        #region 以下为获取电脑硬件信息

        /// <summary>
        /// 获取主板制造商
        /// </summary>
        /// <returns></returns>
        public string GetBaseBoardManufacturer()
        {
            return BaseBoardManufacturer;
        }

        /// <summary>
        /// 获取主板型号
        /// </summary>
        /// <returns></returns>
        public string GetBaseBoardProduct()
        {
            return BaseBoardProduct;
        }

        /// <summary>
        /// 获取主板序列号
        /// </summary>
        /// <returns></returns>
        public string GetBaseBoardSerialNumber()
        {
            return BaseBoardSerialNumber;
        }

        /// <summary>
        /// 获取BIOS制造商
        /// </summary>
        /// <returns></returns>
        public string GetBiosManufacturer()
        {
            return BiosManufacturer;
        }

        /// <summary>
        /// 获取BIOS序列号
        /// </summary>
        /// <returns></returns>
        public string GetBiosSerialNumber()
        {
            return BiosSerialNumber;
        }

        /// <summary>
        /// 获取处理器制造商
        /// </summary>
        /// <returns></returns>
        public string GetProcessorManufacturer()
        {
            return ProcessorManufacturer;
        }

        /// <summary>
        /// 获取处理器主频
        /// </summary>
        /// <returns></returns>
        public string GetProcessorMaxClockSpeed()
        {
            return ProcessorMaxClockSpeed;
        }

        /// <summary>
        /// 获取处理器二级缓存
        /// </summary>
        /// <returns></returns>
        public string GetProcessorL2CacheSize()
        {
            return ProcessorL2CacheSize;
        }

        /// <summary>
        /// 获取处理器ID
        /// </summary>
        /// <returns></returns>
        public string GetProcessorID()
        {
            return ProcessorID;
        }

        /// <summary>
        /// 获取物理内存容量
        /// </summary>
        /// <returns></returns>
        public long GetPhisicalMemoryCapacity()
        {
            return PhisicalMemoryCapacity;
        }

        /// <summary>
        /// 获取硬盘序列号
        /// </summary>
        /// <returns></returns>
        public string GetPhysicalDiskSerialNumber()
        {
            return PhysicalDiskSerialNumber;
        }

        /// <summary>
        /// 获取网卡MAC地址
        /// </summary>
        /// <returns></returns>
        public string GetNetworkAdapterMacAddress()
        {
            return NetworkAdapterMacAddress;
        }

        /// <summary>
        /// 获取硬件
        /// </summary>
        /// <returns></returns>
        public string GetHardware()
        {
            // Uses the values stored at construction. Example: MaxClockSpeed "2400" gives 2.4 for
            // the Ghz part, and 8589934592 bytes divided by 1000000 in integer division gives 8589
            // for the memory part.
            Hardware = "主板"
                        + BaseBoardManufacturer
                        + "，" + BaseBoardProduct
                        + "；BIOS " + BiosManufacturer
                        + "；处理器" + ProcessorManufacturer
                        + "，主频" + (decimal.Parse(ProcessorMaxClockSpeed) / 1000).ToString()
                        + "Ghz，二级缓存" + ProcessorL2CacheSize
                        + "M；内存" + (PhisicalMemoryCapacity / 1000000).ToString()
                        + "M。";

            return Hardware;
        }

        /// <summary>
        /// 获取当前计算机的IP地址
        /// </summary>
        /// <returns></returns>
        public string GetIPAddress()
        {
            // Takes the first entry of the resolved address list and rebuilds it from its numeric
            // Address value before formatting it. The text is also stored in the static IPAddress
            // field.
            System.Net.IPHostEntry ipHostEntry = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName()); //获取当前主机名即本机名，并分配给ipHostEntry实体
            System.Net.IPAddress address = new System.Net.IPAddress(ipHostEntry.AddressList[0].Address);//获取当前主机的IP地址
            IPAddress = address.ToString();
            return IPAddress;
        }

        /// <summary>
        /// 获取计算机名
        /// </summary>
        /// <returns></returns>
        public string GetHostName()
        {
            // Reads the name afresh on each call and stores it in the static HostName field.
            HostName = System.Net.Dns.GetHostName();
            return HostName;
        }

        /// <summary>
        /// 获取WEB客户端的IP
        /// </summary>
        /// <returns></returns>
        public string GetWebClientIP()
        {
            // Filled once by GetWebClient during construction, and empty if that lookup failed.
            return WebClientIP;
        }

        /// <summary>
        /// 获取WEB客户端的地区
        /// </summary>
        /// <returns></returns>
        public string GetWebClientLocality()
        {
            return WebClientLocality;
        }

        #endregion
    }
}
