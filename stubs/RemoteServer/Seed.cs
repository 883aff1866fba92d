// Stand-in of the system's server: the state it starts from, read from seed.json beside it.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Remote.CacheData.Info;
using Remote.Model;

namespace Remote.Server
{
    public class Seed
    {
        public List<ServerManager> Managers { get; set; }
        public List<ServerEmployee> Employees { get; set; }
        public List<VersionPrice> VersionPrices { get; set; }
        public List<AgentPrice> AgentPrices { get; set; }
        public Dictionary<string, string> Params { get; set; }
        public List<Manager_UDsic> UDiscs { get; set; }
        public List<Manager_UDsic_Permission> UDiscPermissions { get; set; }

        public static Seed Load()
        {
            return JsonConvert.DeserializeObject<Seed>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
        }
    }

    public class ServerManager
    {
        public ManagerInfo Info { get; set; }
        /// <summary>Login password, encrypted with EncrytionHelper as the program sends it.</summary>
        public string LoginPwd { get; set; }
        public ManagerCharge LastCharge { get; set; }
        public Manager_Agent Agent { get; set; }
    }

    /// <summary>An employee's computer: its data and what it was told.</summary>
    public class ServerEmployee
    {
        public long MID { get; set; }
        public Employee Info { get; set; }
        /// <summary>Blocked addresses: "address" or "address-redirect".</summary>
        public List<string> ShieldUrls { get; set; } = new List<string>();
        public string FilePolicy { get; set; }
        public string SecurityPolicy { get; set; }
    }

    public class VersionPrice
    {
        public int ID { get; set; }
        public int VersionID { get; set; }
        public string VersionName { get; set; }
        public decimal Price { get; set; }
        public int OrderNo { get; set; }
        public string Unit { get; set; }
        public bool OnSale { get; set; }
    }

    public class AgentPrice
    {
        public decimal ChargeAmount { get; set; }
        public decimal Discount { get; set; }
        public string Note { get; set; }
    }
}
