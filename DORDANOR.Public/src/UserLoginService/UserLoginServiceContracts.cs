/*
 * Defines the wire shapes for the login call: a wrapped request carrying a UserLoginReqModel, and
 * a wrapped response whose body holds the ResultMsg and then the UserLoginResModel.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DORDANOR.Public.UserLoginService
{
    // Message and data contracts of IUserLoginService, in the shape svcutil generates: each request
    // wraps reqModel, each response carries XxxResult and resModel.

    [MessageContract(WrapperName = "UserLogin", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UserLoginRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public UserLoginReqModel reqModel;
    }

    /// <summary>
    /// Order fixes the sequence of body members inside the response wrapper, ResultMsg first, so
    /// UserLoginMsg can check UserLoginResult before touching resModel.
    /// </summary>
    [MessageContract(WrapperName = "UserLoginResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UserLoginResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg UserLoginResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public UserLoginResModel resModel;
    }

    [DataContract]
    public class UserLoginReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
    }

    [DataContract]
    public class UserLoginResModel
    {
        /// <summary>
        /// The result echoes the login name and password, which UserLoginMsg keeps and FrmLoginName
        /// sends back in every later request.
        /// </summary>
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        [DataMember] public Dictionary<string, string> QuickModuleList { get; set; }
    }
}
