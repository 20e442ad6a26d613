/*
 * Wire contracts for the system-settings service that list and save modules, roles, users and role
 * entries. Every request model with members starts with LoginName, Pwd, CompanyID and UserID, so
 * each call carries the caller's identity. Select requests add a Status array or a RoleID, and
 * save requests add the object to store. Each response pairs a ResultMsg with a result model. Save
 * result models are empty, so only the ResultMsg reports a save's outcome.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DORDANOR.Public.SystemSetService
{
    // Message and data contracts of ISystemSetService, in the shape svcutil generates: each request
    // wraps reqModel, each response carries XxxResult and resModel.

    [MessageContract(WrapperName = "SelectModulesList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectModulesListRequest
    {
        /// <summary>
        /// The field name reqModel and the namespace form the body element name, so both must match
        /// what the service expects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SelectModulesReqModel reqModel;
    }

    [MessageContract(WrapperName = "SelectModulesListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectModulesListResponse
    {
        /// <summary>
        /// The result comes first at Order 0 and the model at Order 1, as in every response in this
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SelectModulesListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SelectModulesResModel resModel;
    }

    [MessageContract(WrapperName = "SelectRoleList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectRoleListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SelectRoleReqModel reqModel;
    }

    [MessageContract(WrapperName = "SelectRoleListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectRoleListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SelectRoleListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SelectRoleResModel resModel;
    }

    [MessageContract(WrapperName = "SelectUserList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectUserListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SelectUserReqModel reqModel;
    }

    [MessageContract(WrapperName = "SelectUserListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectUserListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SelectUserListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SelectUserResModel resModel;
    }

    /// <summary>
    /// The operation SaveLoginName takes SaveUserReqModel and returns SaveUserResModel. The wrapper
    /// and field names are what go on the wire, not the model class names.
    /// </summary>
    [MessageContract(WrapperName = "SaveLoginName", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveLoginNameRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SaveUserReqModel reqModel;
    }

    [MessageContract(WrapperName = "SaveLoginNameResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveLoginNameResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SaveLoginNameResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SaveUserResModel resModel;
    }

    [MessageContract(WrapperName = "SaveRole", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveRoleRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SaveRoleReqModel reqModel;
    }

    [MessageContract(WrapperName = "SaveRoleResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveRoleResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SaveRoleResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SaveRoleResModel resModel;
    }

    /// <summary>
    /// Saving role entries sends a whole RoleEntryList for one RoleID in a single call.
    /// </summary>
    [MessageContract(WrapperName = "SaveRoleEntry", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveRoleEntryRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SaveRoleEntryReqModel reqModel;
    }

    [MessageContract(WrapperName = "SaveRoleEntryResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveRoleEntryResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SaveRoleEntryResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SaveRoleEntryResModel resModel;
    }

    /// <summary>
    /// Reading a role's entries is keyed by the RoleID in SelectRoleEntryReqModel.
    /// </summary>
    [MessageContract(WrapperName = "SelectRoleEntry", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectRoleEntryRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SelectRoleEntryReqModel reqModel;
    }

    [MessageContract(WrapperName = "SelectRoleEntryResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectRoleEntryResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SelectRoleEntryResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SelectRoleEntryResModel resModel;
    }

    /// <summary>
    /// UpdatePwd, InitializeVipUser and GetFrequencyGroupEntryList declare no body members, so
    /// their wrappers are sent and read empty.
    /// </summary>
    [MessageContract(WrapperName = "UpdatePwd", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UpdatePwdRequest
    {
    }

    [MessageContract(WrapperName = "UpdatePwdResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UpdatePwdResponse
    {
    }

    [MessageContract(WrapperName = "InitializeVipUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class InitializeVipUserRequest
    {
    }

    [MessageContract(WrapperName = "InitializeVipUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class InitializeVipUserResponse
    {
    }

    [MessageContract(WrapperName = "GetFrequencyGroupEntryList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetFrequencyGroupEntryListRequest
    {
    }

    [MessageContract(WrapperName = "GetFrequencyGroupEntryListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetFrequencyGroupEntryListResponse
    {
    }

    /// <summary>
    /// With no Namespace set, these types take their XML namespace from
    /// DORDANOR.Public.SystemSetService. They are therefore distinct on the wire from the
    /// dictionary service's types even where names match.
    /// </summary>
    [DataContract]
    public class SelectModulesReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        /// <summary>
        /// Status is a string array here, unlike the single Status string of the dictionary
        /// requests, so several states can be sent in one call.
        /// </summary>
        [DataMember] public string[] Status { get; set; }
    }

    [DataContract]
    public class SelectRoleReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        [DataMember] public string[] Status { get; set; }
    }

    [DataContract]
    public class SelectUserReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        [DataMember] public string[] Status { get; set; }
    }

    [DataContract]
    public class SaveUserReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        /// <summary>
        /// userLogin is the element name for the user record to store. That record's own LoginName
        /// and Pwd are separate from the caller's fields above.
        /// </summary>
        [DataMember] public User userLogin { get; set; }
    }

    [DataContract]
    public class SaveRoleReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        /// <summary>
        /// Rol is the element name of the role to save and must keep this spelling.
        /// </summary>
        [DataMember] public Role Rol { get; set; }
    }

    [DataContract]
    public class SaveRoleEntryReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        /// <summary>
        /// Both the model and each RoleEntry carry a RoleID; this code does not check that they
        /// agree.
        /// </summary>
        [DataMember] public RoleEntry[] RoleEntryList { get; set; }
        [DataMember] public long RoleID { get; set; }
    }

    [DataContract]
    public class SelectRoleEntryReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        [DataMember] public long RoleID { get; set; }
    }

    [DataContract]
    public class SelectModulesResModel
    {
        /// <summary>
        /// DataContractSerializer writes a Dictionary as a repeated list of key/value elements, not
        /// as a single map element.
        /// </summary>
        [DataMember] public Dictionary<string, string> AdminModuleList { get; set; }
    }

    [DataContract]
    public class SelectRoleResModel
    {
        [DataMember] public Role[] RoleList { get; set; }
    }

    [DataContract]
    public class SelectUserResModel
    {
        /// <summary>
        /// Users arrive in LoginList; the property name is the element name.
        /// </summary>
        [DataMember] public User[] LoginList { get; set; }
    }

    [DataContract]
    public class SaveUserResModel
    {
    }

    [DataContract]
    public class SaveRoleResModel
    {
    }

    [DataContract]
    public class SaveRoleEntryResModel
    {
    }

    [DataContract]
    public class SelectRoleEntryResModel
    {
        /// <summary>
        /// Entries come back in RoleEntryGet, which is null when the element is absent.
        /// </summary>
        [DataMember] public RoleEntry[] RoleEntryGet { get; set; }
    }

    [DataContract]
    public class User
    {
        /// <summary>
        /// User carries both RoleID and RoleName, and Status beside StatusName, so each code and
        /// its display text travel together.
        /// </summary>
        [DataMember] public long UserID { get; set; }
        [DataMember] public string LoginName { get; set; }
        /// <summary>
        /// Pwd is part of the user record and is serialized with it.
        /// </summary>
        [DataMember] public string Pwd { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Gender { get; set; }
        [DataMember] public long RoleID { get; set; }
        [DataMember] public string RoleName { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public string StatusName { get; set; }
        [DataMember] public string Status { get; set; }
    }

    [DataContract]
    public class Role
    {
        /// <summary>
        /// Role pairs its ID with a name, company name and notes, plus the same Status and
        /// StatusName split as User.
        /// </summary>
        [DataMember] public long RoleID { get; set; }
        [DataMember] public string RoleName { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public string StatusName { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public string Status { get; set; }
    }

    [DataContract]
    public class RoleEntry
    {
        /// <summary>
        /// A RoleEntry links one module code to one role and carries its own Status.
        /// </summary>
        [DataMember] public string ModulesCode { get; set; }
        [DataMember] public long RoleID { get; set; }
        [DataMember] public string Status { get; set; }
    }
}
