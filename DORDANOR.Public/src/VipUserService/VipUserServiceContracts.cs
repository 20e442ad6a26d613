/*
 * Defines the message and data contracts for the VIP user service. Only the member-list query has
 * bodies: its request wraps a SelectVipUserListReqModel with session credentials, paging and
 * search fields, and its response carries the ResultMsg followed by an array of VipUser rows. The
 * other request and response wrappers declare no body members, so as they stand each one
 * serializes to just its named wrapper element with no data inside.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DORDANOR.Public.VipUserService
{
    // Message and data contracts of IVipUserService, in the shape svcutil generates: each request
    // wraps reqModel, each response carries XxxResult and resModel.

    [MessageContract(WrapperName = "SelectVipUserList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectVipUserListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SelectVipUserListReqModel reqModel;
    }

    [MessageContract(WrapperName = "SelectVipUserListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectVipUserListResponse
    {
        /// <summary>
        /// Order 0 puts ResultMsg ahead of the result model inside the wrapper, matching the login
        /// response layout.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SelectVipUserListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SelectVipUserListResModel resModel;
    }

    /// <summary>
    /// Has no body members, so a call built with it carries only the SaveVipUser wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SaveVipUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveVipUserRequest
    {
    }

    [MessageContract(WrapperName = "SaveVipUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveVipUserResponse
    {
    }

    [MessageContract(WrapperName = "SelectVipType", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectVipTypeRequest
    {
    }

    [MessageContract(WrapperName = "SelectVipTypeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectVipTypeResponse
    {
    }

    [MessageContract(WrapperName = "SaveVipType", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveVipTypeRequest
    {
    }

    [MessageContract(WrapperName = "SaveVipTypeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveVipTypeResponse
    {
    }

    [MessageContract(WrapperName = "SaveVipRecharge", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveVipRechargeRequest
    {
    }

    [MessageContract(WrapperName = "SaveVipRechargeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveVipRechargeResponse
    {
    }

    [MessageContract(WrapperName = "SaveFrequencyRecharge", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveFrequencyRechargeRequest
    {
    }

    [MessageContract(WrapperName = "SaveFrequencyRechargeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveFrequencyRechargeResponse
    {
    }

    [MessageContract(WrapperName = "SelectVipRecord", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectVipRecordRequest
    {
    }

    [MessageContract(WrapperName = "SelectVipRecordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectVipRecordResponse
    {
    }

    [DataContract]
    public class SelectVipUserListReqModel
    {
        /// <summary>
        /// LoginName, Pwd, CompanyID and UserID carry the session credentials, filled the same way
        /// FrmLoginName fills them from UserLoginMsg.loginResult.
        /// </summary>
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        /// <summary>
        /// No range is checked on this side; any int for PageIndex or PageSize is sent as given.
        /// </summary>
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }
        [DataMember] public string KeyWord { get; set; }
        /// <summary>
        /// Left unset, VipUserID is sent as 0, since a long defaults to 0.
        /// </summary>
        [DataMember] public long VipUserID { get; set; }
    }

    [DataContract]
    public class SelectVipUserListResModel
    {
        /// <summary>
        /// DataMember has no Name here, so the element name is the property name VipUserLis
        /// exactly; renaming the property changes what is read from the message.
        /// </summary>
        [DataMember] public VipUser[] VipUserLis { get; set; }
    }

    /// <summary>
    /// Every field of a row is a string, Gender and VipNumber included, so nothing is parsed on
    /// receipt.
    /// </summary>
    [DataContract]
    public class VipUser
    {
        [DataMember] public string VipName { get; set; }
        [DataMember] public string Gender { get; set; }
        [DataMember] public string VipPhone { get; set; }
        [DataMember] public string VipNumber { get; set; }
    }
}
