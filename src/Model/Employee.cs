/*
 * Serializable data holder for one terminal record: identity, hardware and OS details, network
 * addresses, group, upgrade state, login times, proxy state and monitoring paths. Every member is
 * a plain get/set pair over a private field or an auto-property. None of them validates, converts
 * or links to another member. The only logic is in Remark's getter, plus a few non-default initial
 * values that apply to new instances.
 */
using System;

namespace Remote.Model
{
    /// <summary>
    /// With [Serializable], runtime serialization works on fields, not properties. The private
    /// fields and the compiler-generated backing fields of the auto-properties (OnlineStatus,
    /// GName, IsAd and the rest) make up the stored form. Renaming or retyping any field therefore
    /// changes what older serialized data maps to.
    /// </summary>
    [Serializable]
    public class Employee
    {
        /// <summary>
        /// Code and the other string members accept null, empty or duplicate values exactly as
        /// given, since their setters store the value directly.
        /// </summary>
        private string _code;

        /// <summary>
        /// Runstatus has no initializer, so it reads null until something assigns it.
        /// </summary>
        private string _runstatus;

        public string Runstatus
        {
            get { return _runstatus; }
            set { _runstatus = value; }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _macaddress;

        /// <summary>
        /// MAC地址
        /// </summary>
        public string MacAddress
        {
            get { return _macaddress; }
            set { _macaddress = value; }
        }
        private string _country;

        /// <summary>
        /// 国家
        /// </summary>
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }
        /// <summary>
        /// ValidStatus starts false for a new instance, so a record counts as not valid until it is
        /// set explicitly.
        /// </summary>
        private bool _validstatus;

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool ValidStatus
        {
            get { return _validstatus; }
            set { _validstatus = value; }
        }
        private string _computername;

        /// <summary>
        /// 计算机称
        /// </summary>
        public string ComputerName
        {
            get { return _computername; }
            set { _computername = value; }
        }
        private string _operatesystem;

        /// <summary>
        /// 操作系统类型
        /// </summary>
        public string OperateSystem
        {
            get { return _operatesystem; }
            set { _operatesystem = value; }
        }
        private string _processor;

        /// <summary>
        /// 处理器类型
        /// </summary>
        public string Processor
        {
            get { return _processor; }
            set { _processor = value; }
        }
        /// <summary>
        /// CreateTime is nullable, so null marks "never set" as distinct from any real time,
        /// including DateTime.MinValue.
        /// </summary>
        private DateTime? _createtime;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private string _username;

        /// <summary>
        /// 人员名
        /// </summary>
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// IsSettingInfo starts false.
        /// </summary>
        bool _issettinginfo = false;
        public bool IsSettingInfo
        {
            get { return _issettinginfo; }
            set { _issettinginfo = value; }
        }


        private string _ipaddress;

        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress
        {
            get { return _ipaddress; }
            set { _ipaddress = value; }
        }
        private string _position;

        /// <summary>
        /// 职位
        /// </summary>
        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }

        private string _processorinfo;
        /// <summary>
        /// CPU信息
        /// </summary>
        public string ProcessorInfo
        {
            get { return _processorinfo; }
            set { _processorinfo = value; }
        }

        private string _multimediainfo;
        /// <summary>
        /// 多媒体信息
        /// </summary>
        public string MultimediaInfo
        {
            get { return _multimediainfo; }
            set { _multimediainfo = value; }
        }

       
      
        

        /// <summary>
        /// AutorunType starts at 1 on a new instance, not null. Being nullable, it can still be
        /// cleared to null later, and no range is enforced on the numbers it stores.
        /// </summary>
        private int? _autoruntype=1;
        /// <summary>
        /// 自动运行类型
        /// </summary>
        public int? AutorunType
        {
            get { return _autoruntype; }
            set { _autoruntype = value; }
        }

        /// <summary>
        /// IsUpdate, UpTime and UpVersion are independent. Setting IsUpdate true does not fill in a
        /// time or version, and nothing checks that they agree.
        /// </summary>
        bool _isupdate = false;
        /// <summary>
        /// 升级(true 升级，false 没有升级或没升级最新版本)
        /// </summary>
        public bool IsUpdate
        {
            get { return _isupdate; }
            set { _isupdate = value; }
        }

        private DateTime? _uptime;
        /// <summary>
        /// 升级成功时间
        /// </summary>
        public DateTime? UpTime
        {
            get { return _uptime; }
            set { _uptime = value; }
        }
    
        private string _upversion;
        /// <summary>
        /// 升级版本
        /// </summary>
        public string UpVersion
        {
            get { return _upversion; }
            set { _upversion = value; }
        }


        /// <summary>
        /// The field itself may hold null, and that null is what gets serialized.
        /// </summary>
        string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            // The getter maps both null and "" to string.Empty, so readers never receive null. For
            // example, after Remark = null, reading Remark gives "" while _Remark stays null.
            get { return string.IsNullOrEmpty(_Remark) ? string.Empty : _Remark; }
            set { _Remark = value; }
        }

       
        /// <summary>
        /// 在线状态（在线、离线）
        /// </summary>
        public string OnlineStatus { get; set; }

        /// <summary>
        /// GID defaults to 0. GName is a separate auto-property and is not updated when GID
        /// changes, so callers must keep the two consistent themselves.
        /// </summary>
        private int _gid;
        /// <summary>
        /// 分组ID
        /// </summary>
        public int GID
        {
            get { return _gid; }
            set { _gid = value; }
        }

       

        /// <summary>
        /// IsOnlineTip starts false and is unrelated to OnlineStatus. Each is set on its own.
        /// </summary>
        private bool _isonlinetip;
        public bool IsOnlineTip
        {
            get { return _isonlinetip; }
            set { _isonlinetip = value; }
        }

        /// <summary>
        /// RAM and HardDisk hold free-form text, not numeric sizes, so any parsing of them happens
        /// outside this class.
        /// </summary>
        private string _ram;
        /// <summary>
        /// 内存信息
        /// </summary>
        public string RAM
        {
            get { return _ram; }
            set { _ram = value; }
        }

        private string _harddisk;
        /// <summary>
        /// 硬盘信息
        /// </summary>
        public string HardDisk
        {
            get { return _harddisk; }
            set { _harddisk = value; }
        }

        /// <summary>
        /// 分组名
        /// </summary>
        public string GName { get; set; }

        /// <summary>
        /// MNumber is stored without any format or length check.
        /// </summary>
        private string _mnumber;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MNumber
        {
            get { return _mnumber; }
            set { _mnumber = value; }
        }

        /// <summary>
        /// EID is a non-nullable int, so an instance whose EID was never assigned reads 0 rather
        /// than null.
        /// </summary>
        private int _eid;
        /// <summary>
        /// 主键编号
        /// </summary>
        public int EID
        {
            get { return _eid; }
            set { _eid = value; }
        }

        /// <summary>
        /// IsSetHomePage is the only bool flag here that starts true. The others begin false.
        /// </summary>
        bool _issethomepage = true;
        /// <summary>
        /// 是否设置
        /// </summary>
        public bool IsSetHomePage
        {
            get { return _issethomepage; }
            set { _issethomepage = value; }
        }

        /// <summary>
        /// IsShowNotify starts false.
        /// </summary>
        bool _isshownotify = false;
        /// <summary>
        /// 公告
        /// </summary>
        public bool IsShowNotify
        {
            get { return _isshownotify; }
            set { _isshownotify = value; }
        }

        /// <summary>
        /// LastLoginTime and the string LastLogTime are separate members. Assigning one does not
        /// format or update the other, so code that shows LastLogTime must set it from
        /// LastLoginTime itself.
        /// </summary>
        DateTime? _lastlogintime;
        /// <summary>
        /// 最近登录时间
        /// </summary>
        public DateTime? LastLoginTime
        {
            get { return _lastlogintime; }
            set { _lastlogintime = value; }
        }

        /// <summary>
        /// 最近登录时间，用于UI显示
        /// </summary>
        public string LastLogTime { get; set; }

        /// <summary>
        /// 是否是ad的
        /// </summary>
        public bool IsAd { get; set; }

        /// <summary>
        /// 域用户的父用户
        /// </summary>
        public string ParentLoginName { get; set; }

        /// <summary>
        /// 代理进程名
        /// </summary>
        public string ProxyProcessName { get; set; }

        /// <summary>
        /// 代理运行状态
        /// </summary>
        public string ProxyStatus { get; set; }

        public string FSW { get; set; }

        /// <summary>
        /// LocalIp and IPAddress are two independent strings, and neither is derived from the
        /// other.
        /// </summary>
        private string _localip;
        /// <summary>
        /// 终端自已的IP
        /// </summary>
        public string LocalIp
        {
            get { return _localip; }
            set { _localip = value; }
        }

        /// <summary>
        /// Ping is a plain int defaulting to 0, with no unit or sign enforced here. A stored 0
        /// looks the same as a value that was never set.
        /// </summary>
        private int _ping;
        /// <summary>
        /// Ping值
        /// </summary>
        public int Ping
        {
            get { return _ping; }
            set { _ping = value; }
        }
        /// <summary>
        /// Plans is a single string. Any structure inside it is up to the code that reads it.
        /// </summary>
        private string _plans;
        /// <summary>
        /// 策略
        /// </summary>
        public string Plans
        {
            get { return _plans; }
            set { _plans = value; }
        }


        /// <summary>
        /// FileMonitorPath and RegMonitorPath are stored as given, with no check that the path
        /// exists or is well formed.
        /// </summary>
        private string _filemonitorpath;
        /// <summary>
        /// 文件监控源路径
        /// </summary>
        public string FileMonitorPath
        {
            get { return _filemonitorpath; }
            set { _filemonitorpath = value; }
        }

        private string _regmonitorpath;
        /// <summary>
        /// 注册表监控源路径
        /// </summary>
        public string RegMonitorPath
        {
            get { return _regmonitorpath; }
            set { _regmonitorpath = value; }
        }


    }
}
