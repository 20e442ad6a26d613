/*
 * Wire contracts for the dictionary service's lookup calls. Each operation has a request message
 * that wraps one request model and a response message that returns a ResultMsg and a result model.
 * A caller fills a ReqModel and sends the request wrapper. It then checks the XxxResult and only
 * after that reads the array inside resModel. Message contracts fix the SOAP wrapper names and the
 * order of body parts, while the data contracts below fix the member names inside them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DORDANOR.Public.DictionaryService
{
    // Message and data contracts of IDictionaryService, in the shape svcutil generates: each request
    // wraps reqModel, each response carries XxxResult and resModel.

    [MessageContract(WrapperName = "GetServiceItemsTypeBasis", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetServiceItemsTypeBasisRequest
    {
        /// <summary>
        /// The body part's element name is the field name, so renaming reqModel changes the XML the
        /// service receives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetServiceItemTypeBasisReqModel reqModel;
    }

    /// <summary>
    /// The reply's root element is read by WrapperName, so it must stay the operation name plus
    /// Response.
    /// </summary>
    [MessageContract(WrapperName = "GetServiceItemsTypeBasisResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetServiceItemsTypeBasisResponse
    {
        /// <summary>
        /// Order 0 puts the result element before resModel. Swapping the Order values would change
        /// the element order the serializer expects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetServiceItemsTypeBasisResult;
        /// <summary>
        /// When the reply has no resModel element, this field stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetServiceItemTypeBasisResModel resModel;
    }

    /// <summary>
    /// Same shape as the service-item pair: one request model goes in, and a result plus a list
    /// model come out.
    /// </summary>
    [MessageContract(WrapperName = "GetPositionList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetPositionListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetPositionListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetPositionListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetPositionListResponse
    {
        /// <summary>
        /// This field carries the service's verdict. ResultMsgController.ParsingResultMsg turns
        /// such a ResultMsg into true or false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetPositionListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetPositionListResModel resModel;
    }

    /// <summary>
    /// The commodity type lookup sends only CompanyID as its filter.
    /// </summary>
    [MessageContract(WrapperName = "GetCommodityTypeBasisList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommodityTypeBasisListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetCommodityTypeBasisListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetCommodityTypeBasisListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommodityTypeBasisListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetCommodityTypeBasisListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetCommodityTypeBasisListResModel resModel;
    }

    /// <summary>
    /// The commodity unit lookup also sends only CompanyID.
    /// </summary>
    [MessageContract(WrapperName = "GetCommodityUnitBasisList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommodityUnitBasisListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetCommodityUnitBasisListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetCommodityUnitBasisListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommodityUnitBasisListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetCommodityUnitBasisListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetCommodityUnitBasisListResModel resModel;
    }

    /// <summary>
    /// The operation is named GetPaymentType while its models are named GetPayType. The wire names
    /// follow this wrapper and the field names, not the model class names.
    /// </summary>
    [MessageContract(WrapperName = "GetPaymentType", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetPaymentTypeRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetPayTypeReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetPaymentTypeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetPaymentTypeResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetPaymentTypeResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetPayTypeResModel resModel;
    }

    /// <summary>
    /// The area lookup sends a request model that has no members.
    /// </summary>
    [MessageContract(WrapperName = "GetAreaList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAreaListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetAreaListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetAreaListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAreaListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetAreaListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetAreaListResModel resModel;
    }

    /// <summary>
    /// The commission level lookup is filtered by CompanyID and Status, like the service-item
    /// lookup.
    /// </summary>
    [MessageContract(WrapperName = "GetCommissionLevelBasisList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommissionLevelBasisListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetCommissionLevelBasisListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetCommissionLevelBasisListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommissionLevelBasisListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetCommissionLevelBasisListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetCommissionLevelBasisListResModel resModel;
    }

    /// <summary>
    /// The commission type and pattern lookups send empty request models, so no company filter goes
    /// with them.
    /// </summary>
    [MessageContract(WrapperName = "GetCommissionTypeList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommissionTypeListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetCommissionTypeListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetCommissionTypeListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommissionTypeListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetCommissionTypeListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetCommissionTypeListResModel resModel;
    }

    [MessageContract(WrapperName = "GetCommissionPatternList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommissionPatternListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetCommissionPatternListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetCommissionPatternListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCommissionPatternListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetCommissionPatternListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetCommissionPatternListResModel resModel;
    }

    /// <summary>
    /// This pair reads a QuickModules list. SaveQuickModules below writes one back in the same
    /// QuickModules shape.
    /// </summary>
    [MessageContract(WrapperName = "GetQuickModules", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetQuickModulesRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetQuickModulesReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetQuickModulesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetQuickModulesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetQuickModulesResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetQuickModulesResModel resModel;
    }

    /// <summary>
    /// SaveQuickModulesResModel has no members, so for a save only SaveQuickModulesResult tells the
    /// caller anything.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuickModules", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveQuickModulesRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SaveQuickModulesReqModel reqModel;
    }

    [MessageContract(WrapperName = "SaveQuickModulesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveQuickModulesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg SaveQuickModulesResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public SaveQuickModulesResModel resModel;
    }

    /// <summary>
    /// The company type lookup sends an empty request model.
    /// </summary>
    [MessageContract(WrapperName = "GetCompanyTypeList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCompanyTypeListRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetCompanyTypeListReqModel reqModel;
    }

    [MessageContract(WrapperName = "GetCompanyTypeListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCompanyTypeListResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResultMsg GetCompanyTypeListResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public GetCompanyTypeListResModel resModel;
    }

    /// <summary>
    /// This request and the response below declare no body members, so the wrapper element is sent
    /// and read empty. The same holds for every remaining pair down to GetRoleList.
    /// </summary>
    [MessageContract(WrapperName = "GetVipType", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetVipTypeRequest
    {
    }

    [MessageContract(WrapperName = "GetVipTypeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetVipTypeResponse
    {
    }

    /// <summary>
    /// Wrapper only, with no body members, like GetVipType.
    /// </summary>
    [MessageContract(WrapperName = "GetEmployeeList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetEmployeeListRequest
    {
    }

    [MessageContract(WrapperName = "GetEmployeeListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetEmployeeListResponse
    {
    }

    [MessageContract(WrapperName = "GetSupplierBasisList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetSupplierBasisListRequest
    {
    }

    [MessageContract(WrapperName = "GetSupplierBasisListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetSupplierBasisListResponse
    {
    }

    /// <summary>
    /// Wrapper only; an empty element is sent and read back.
    /// </summary>
    [MessageContract(WrapperName = "GetIndustryList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetIndustryListRequest
    {
    }

    [MessageContract(WrapperName = "GetIndustryListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetIndustryListResponse
    {
    }

    [MessageContract(WrapperName = "GetIntegralTypeList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetIntegralTypeListRequest
    {
    }

    [MessageContract(WrapperName = "GetIntegralTypeListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetIntegralTypeListResponse
    {
    }

    [MessageContract(WrapperName = "GetIntegralPatternList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetIntegralPatternListRequest
    {
    }

    [MessageContract(WrapperName = "GetIntegralPatternListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetIntegralPatternListResponse
    {
    }

    [MessageContract(WrapperName = "GetRoleList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetRoleListRequest
    {
    }

    [MessageContract(WrapperName = "GetRoleListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetRoleListResponse
    {
    }

    /// <summary>
    /// These data contracts set no Namespace, so DataContractSerializer derives their XML namespace
    /// from the CLR namespace. Moving the types to another namespace would change the wire format.
    /// </summary>
    [DataContract]
    public class GetServiceItemTypeBasisReqModel
    {
        /// <summary>
        /// DataMember has no Order, so members are written alphabetically and CompanyID precedes
        /// Status whatever the declaration order.
        /// </summary>
        [DataMember] public long CompanyID { get; set; }
        /// <summary>
        /// Status is a single string here; the values it accepts are set by the service.
        /// </summary>
        [DataMember] public string Status { get; set; }
    }

    [DataContract]
    public class GetPositionListReqModel
    {
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public string PositionState { get; set; }
    }

    /// <summary>
    /// An absent CompanyID deserializes as 0, as with every long member in these models.
    /// </summary>
    [DataContract]
    public class GetCommodityTypeBasisListReqModel
    {
        [DataMember] public long CompanyID { get; set; }
    }

    [DataContract]
    public class GetCommodityUnitBasisListReqModel
    {
        [DataMember] public long CompanyID { get; set; }
    }

    /// <summary>
    /// Payment types are filtered by Status alone, with no CompanyID.
    /// </summary>
    [DataContract]
    public class GetPayTypeReqModel
    {
        [DataMember] public string Status { get; set; }
    }

    /// <summary>
    /// With no members, this model serializes as an empty element.
    /// </summary>
    [DataContract]
    public class GetAreaListReqModel
    {
    }

    [DataContract]
    public class GetCommissionLevelBasisListReqModel
    {
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public string Status { get; set; }
    }

    [DataContract]
    public class GetCommissionTypeListReqModel
    {
    }

    [DataContract]
    public class GetCommissionPatternListReqModel
    {
    }

    /// <summary>
    /// Quick module requests send LoginName and Pwd together with CompanyID and UserID in each
    /// call.
    /// </summary>
    [DataContract]
    public class GetQuickModulesReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
    }

    [DataContract]
    public class SaveQuickModulesReqModel
    {
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public long CompanyID { get; set; }
        [DataMember] public long UserID { get; set; }
        /// <summary>
        /// The lowercase quickmodules is the element name on the wire, so it must keep this exact
        /// spelling.
        /// </summary>
        [DataMember] public QuickModules[] quickmodules { get; set; }
    }

    [DataContract]
    public class GetCompanyTypeListReqModel
    {
    }

    /// <summary>
    /// Each result model wraps one array. If the element is absent, the property is null rather
    /// than an empty array, so it must be checked before iterating.
    /// </summary>
    [DataContract]
    public class GetServiceItemTypeBasisResModel
    {
        [DataMember] public ServiceItemTypeBasis[] ServiceItemTypeBasisList { get; set; }
    }

    [DataContract]
    public class GetPositionListResModel
    {
        /// <summary>
        /// The property is PositionBasisList while the item type is spelled PositonBasis. The wire
        /// uses the property name for the list and the type's own name for each item.
        /// </summary>
        [DataMember] public PositonBasis[] PositionBasisList { get; set; }
    }

    [DataContract]
    public class GetCommodityTypeBasisListResModel
    {
        [DataMember] public CommodityTypeBasis[] CommodityTypeBasisList { get; set; }
    }

    [DataContract]
    public class GetCommodityUnitBasisListResModel
    {
        [DataMember] public CommodityUnitBasis[] CommodityUnitBasisList { get; set; }
    }

    [DataContract]
    public class GetPayTypeResModel
    {
        [DataMember] public PaymentType[] PaymentTypeList { get; set; }
    }

    [DataContract]
    public class GetAreaListResModel
    {
        [DataMember] public Area[] AreaList { get; set; }
    }

    [DataContract]
    public class GetCommissionLevelBasisListResModel
    {
        [DataMember] public CommissionLevelBasis[] CommissionLevelBasisList { get; set; }
    }

    [DataContract]
    public class GetCommissionTypeListResModel
    {
        [DataMember] public CommissionType[] CommissionTypeList { get; set; }
    }

    [DataContract]
    public class GetCommissionPatternListResModel
    {
        [DataMember] public CommissionPattern[] CommissionPatternList { get; set; }
    }

    [DataContract]
    public class GetQuickModulesResModel
    {
        [DataMember] public QuickModules[] QuickModulesList { get; set; }
    }

    /// <summary>
    /// An empty result model; the save reply's content is only its ResultMsg.
    /// </summary>
    [DataContract]
    public class SaveQuickModulesResModel
    {
    }

    [DataContract]
    public class GetCompanyTypeListResModel
    {
        [DataMember] public CompanyType[] CompanyTypeList { get; set; }
    }

    /// <summary>
    /// Area has no child collection. Parent links travel as ParentAreaCode strings, so AreaList
    /// arrives as a flat array.
    /// </summary>
    [DataContract]
    public class Area
    {
        /// <summary>
        /// Area keys are string codes, unlike the long IDs of the other lookup items.
        /// </summary>
        [DataMember] public string AreaCode { get; set; }
        [DataMember] public string AreaName { get; set; }
        [DataMember] public string ParentAreaCode { get; set; }
    }

    /// <summary>
    /// This item and those that follow, down to ServiceItemTypeBasis, each pair a long ID with a
    /// display name.
    /// </summary>
    [DataContract]
    public class PaymentType
    {
        [DataMember] public long PaymentTypeID { get; set; }
        [DataMember] public string PaymentTypeName { get; set; }
    }

    /// <summary>
    /// PositonBasis keeps this spelling because it is also the data contract name on the wire.
    /// </summary>
    [DataContract]
    public class PositonBasis
    {
        [DataMember] public long PositionID { get; set; }
        [DataMember] public string PositionName { get; set; }
    }

    [DataContract]
    public class CommodityTypeBasis
    {
        [DataMember] public long CommodityTypeID { get; set; }
        [DataMember] public string CommodityTypeName { get; set; }
    }

    [DataContract]
    public class CommodityUnitBasis
    {
        [DataMember] public long CommodityUnitID { get; set; }
        [DataMember] public string CommodityUnitName { get; set; }
    }

    [DataContract]
    public class CommissionLevelBasis
    {
        [DataMember] public long CommissionLevelID { get; set; }
        [DataMember] public string CommissionLevelName { get; set; }
    }

    [DataContract]
    public class CommissionPattern
    {
        [DataMember] public long CommissionPatternID { get; set; }
        [DataMember] public string CommissionPatternName { get; set; }
    }

    [DataContract]
    public class CommissionType
    {
        [DataMember] public long CommissionTypeID { get; set; }
        [DataMember] public string CommissionTypeName { get; set; }
    }

    [DataContract]
    public class CompanyType
    {
        [DataMember] public long CompanyTypeID { get; set; }
        [DataMember] public string CompanyTypeName { get; set; }
    }

    [DataContract]
    public class ServiceItemTypeBasis
    {
        [DataMember] public long ServiceItemTypeID { get; set; }
        [DataMember] public string ServiceItemTypeName { get; set; }
    }

    /// <summary>
    /// One QuickModules item names a module by code, its parent's code, a show index and a hot key
    /// string.
    /// </summary>
    [DataContract]
    public class QuickModules
    {
        [DataMember] public string ModulesCode { get; set; }
        [DataMember] public string ModulesName { get; set; }
        [DataMember] public string ParentModulesCode { get; set; }
        /// <summary>
        /// ModuleShowIndex is an int position value; nothing in these contracts sorts by it.
        /// </summary>
        [DataMember] public int ModuleShowIndex { get; set; }
        /// <summary>
        /// HotKey is carried as text and is not parsed here.
        /// </summary>
        [DataMember] public string HotKey { get; set; }
    }
}
