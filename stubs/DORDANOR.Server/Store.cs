// Stands in for the WCF server's database: rows kept in memory, loaded from seed.xml at start and
// changed by the Save operations while the program runs.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DORDANOR.Public;

namespace DORDANOR.Server
{
    public class Account
    {
        public long UserID, CompanyID, RoleID;
        public string LoginName, Pwd, UserName, Gender, Status;
    }

    public class RoleRow
    {
        public long RoleID, CompanyID;
        public string RoleName, Notes, Status;
    }

    public class Module
    {
        public string Code, Name, Parent, ClassName, Status;
        public bool Quick;
    }

    /// <summary>
    /// A dictionary entry (payment type, position, area, ...): Kind names the list.
    /// </summary>
    public class DictRow
    {
        public string Kind, Code, Name, Parent, Status;
        public long ID, CompanyID;
    }

    public class Vip
    {
        public long ID, CompanyID;
        public string Name, Gender, Phone, Number;
    }

    /// <summary>
    /// A saved quick module of a user.
    /// </summary>
    public class QuickRow
    {
        public long UserID;
        public string Code, HotKey;
        public int ShowIndex;
    }

    public class EntryRow
    {
        public long RoleID;
        public string Code, Status;
    }

    public static class Store
    {
        public static readonly object Lock = new object();
        public static Dictionary<long, string> Companies;
        public static List<Account> Accounts;
        public static List<RoleRow> Roles;
        public static List<EntryRow> Entries;
        public static List<Module> Modules;
        public static List<QuickRow> Quick;
        public static List<DictRow> Dicts;
        public static List<Vip> Vips;

        public static void Load(string path)
        {
            XElement seed = XElement.Load(path);
            lock (Lock)
            {
                Companies = seed.Elements("company").ToDictionary(e => N(e, "id"), e => S(e, "name"));
                Accounts = seed.Elements("user").Select(e => new Account
                {
                    UserID = N(e, "id"), CompanyID = N(e, "company"), RoleID = N(e, "role"), LoginName = S(e, "login"),
                    Pwd = S(e, "pwd"), UserName = S(e, "name"), Gender = S(e, "gender"), Status = S(e, "status")
                }).ToList();
                Roles = seed.Elements("role").Select(e => new RoleRow
                {
                    RoleID = N(e, "id"), CompanyID = N(e, "company"), RoleName = S(e, "name"), Notes = S(e, "notes"), Status = S(e, "status")
                }).ToList();
                Entries = seed.Elements("entry").Select(e => new EntryRow { RoleID = N(e, "role"), Code = S(e, "code"), Status = "T" }).ToList();
                Modules = seed.Elements("module").Select(e => new Module
                {
                    Code = S(e, "code"), Name = S(e, "name"), Parent = S(e, "parent"), ClassName = S(e, "class"),
                    Status = S(e, "status") == "" ? "T" : S(e, "status"), Quick = S(e, "quick") == "true"
                }).ToList();
                Quick = seed.Elements("quick").Select((e, i) => new QuickRow { UserID = N(e, "user"), Code = S(e, "code"), ShowIndex = i + 1, HotKey = "F" + (i + 1) }).ToList();
                Dicts = seed.Elements("dict").Select(e => new DictRow
                {
                    Kind = S(e, "kind"), ID = N(e, "id"), Code = S(e, "code"), Name = S(e, "name"), Parent = S(e, "parent"),
                    Status = S(e, "status"), CompanyID = N(e, "company")
                }).ToList();
                Vips = seed.Elements("vip").Select(e => new Vip
                {
                    ID = N(e, "id"), CompanyID = N(e, "company"), Name = S(e, "name"), Gender = S(e, "gender"), Phone = S(e, "phone"), Number = S(e, "number")
                }).ToList();
            }
        }

        /// <summary>
        /// The enabled account whose login name and password match, or null.
        /// </summary>
        public static Account Check(string loginName, string pwd)
        {
            return Accounts.FirstOrDefault(a => a.LoginName == loginName && a.Pwd == pwd && a.Status == "T");
        }

        /// <summary>
        /// Rows of one dictionary list, filtered by status and company where the request carries them.
        /// </summary>
        public static IEnumerable<DictRow> Dict(string kind, string status = null, long? companyID = null)
        {
            return Dicts.Where(d => d.Kind == kind && (status == null || d.Status == status) && (companyID == null || d.CompanyID == companyID));
        }

        public static ResultMsg Ok(string message = "操作成功")
        {
            return new ResultMsg { IsSuccess = true, Message = message };
        }

        public static ResultMsg Fail(string message)
        {
            return new ResultMsg { IsSuccess = false, Message = message };
        }

        public static ResultMsg LoginFailed()
        {
            return Fail("登录账号或密码错误，或账号已禁用！");
        }

        public static string StatusName(string status)
        {
            return status == "T" ? "启用" : "禁用";
        }

        public static string GenderName(string gender)
        {
            return gender == "M" ? "男" : "女";
        }

        private static string S(XElement e, string name)
        {
            return (string)e.Attribute(name) ?? "";
        }

        private static long N(XElement e, string name)
        {
            return (long?)e.Attribute(name) ?? 0;
        }
    }
}
