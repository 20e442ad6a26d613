// Stands in for the WCF server's dictionary service: lists kept in Store, filtered by the request.
using System;
using System.Linq;
using DORDANOR.Public.DictionaryService;

namespace DORDANOR.Server
{
    public class DictionaryService : IDictionaryService
    {
        public GetServiceItemsTypeBasisResponse GetServiceItemsTypeBasis(GetServiceItemsTypeBasisRequest request)
        {
            lock (Store.Lock)
            {
                return new GetServiceItemsTypeBasisResponse
                {
                    GetServiceItemsTypeBasisResult = Store.Ok(),
                    resModel = new GetServiceItemTypeBasisResModel
                    {
                        ServiceItemTypeBasisList = Store.Dict("ServiceItemType", request.reqModel.Status, request.reqModel.CompanyID)
                            .Select(d => new ServiceItemTypeBasis { ServiceItemTypeID = d.ID, ServiceItemTypeName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetPositionListResponse GetPositionList(GetPositionListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetPositionListResponse
                {
                    GetPositionListResult = Store.Ok(),
                    resModel = new GetPositionListResModel
                    {
                        PositionBasisList = Store.Dict("Position", request.reqModel.PositionState, request.reqModel.CompanyID)
                            .Select(d => new PositonBasis { PositionID = d.ID, PositionName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetCommodityTypeBasisListResponse GetCommodityTypeBasisList(GetCommodityTypeBasisListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetCommodityTypeBasisListResponse
                {
                    GetCommodityTypeBasisListResult = Store.Ok(),
                    resModel = new GetCommodityTypeBasisListResModel
                    {
                        CommodityTypeBasisList = Store.Dict("CommodityType", null, request.reqModel.CompanyID)
                            .Select(d => new CommodityTypeBasis { CommodityTypeID = d.ID, CommodityTypeName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetCommodityUnitBasisListResponse GetCommodityUnitBasisList(GetCommodityUnitBasisListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetCommodityUnitBasisListResponse
                {
                    GetCommodityUnitBasisListResult = Store.Ok(),
                    resModel = new GetCommodityUnitBasisListResModel
                    {
                        CommodityUnitBasisList = Store.Dict("CommodityUnit", null, request.reqModel.CompanyID)
                            .Select(d => new CommodityUnitBasis { CommodityUnitID = d.ID, CommodityUnitName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetPaymentTypeResponse GetPaymentType(GetPaymentTypeRequest request)
        {
            lock (Store.Lock)
            {
                return new GetPaymentTypeResponse
                {
                    GetPaymentTypeResult = Store.Ok(),
                    resModel = new GetPayTypeResModel
                    {
                        PaymentTypeList = Store.Dict("PaymentType", request.reqModel.Status)
                            .Select(d => new PaymentType { PaymentTypeID = d.ID, PaymentTypeName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetAreaListResponse GetAreaList(GetAreaListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetAreaListResponse
                {
                    GetAreaListResult = Store.Ok(),
                    resModel = new GetAreaListResModel
                    {
                        AreaList = Store.Dict("Area").Select(d => new Area { AreaCode = d.Code, AreaName = d.Name, ParentAreaCode = d.Parent }).ToArray()
                    }
                };
            }
        }

        public GetCommissionLevelBasisListResponse GetCommissionLevelBasisList(GetCommissionLevelBasisListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetCommissionLevelBasisListResponse
                {
                    GetCommissionLevelBasisListResult = Store.Ok(),
                    resModel = new GetCommissionLevelBasisListResModel
                    {
                        CommissionLevelBasisList = Store.Dict("CommissionLevel", request.reqModel.Status, request.reqModel.CompanyID)
                            .Select(d => new CommissionLevelBasis { CommissionLevelID = d.ID, CommissionLevelName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetCommissionTypeListResponse GetCommissionTypeList(GetCommissionTypeListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetCommissionTypeListResponse
                {
                    GetCommissionTypeListResult = Store.Ok(),
                    resModel = new GetCommissionTypeListResModel
                    {
                        CommissionTypeList = Store.Dict("CommissionType").Select(d => new CommissionType { CommissionTypeID = d.ID, CommissionTypeName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetCommissionPatternListResponse GetCommissionPatternList(GetCommissionPatternListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetCommissionPatternListResponse
                {
                    GetCommissionPatternListResult = Store.Ok(),
                    resModel = new GetCommissionPatternListResModel
                    {
                        CommissionPatternList = Store.Dict("CommissionPattern").Select(d => new CommissionPattern { CommissionPatternID = d.ID, CommissionPatternName = d.Name }).ToArray()
                    }
                };
            }
        }

        public GetCompanyTypeListResponse GetCompanyTypeList(GetCompanyTypeListRequest request)
        {
            lock (Store.Lock)
            {
                return new GetCompanyTypeListResponse
                {
                    GetCompanyTypeListResult = Store.Ok(),
                    resModel = new GetCompanyTypeListResModel
                    {
                        CompanyTypeList = Store.Dict("CompanyType").Select(d => new CompanyType { CompanyTypeID = d.ID, CompanyTypeName = d.Name }).ToArray()
                    }
                };
            }
        }

        /// <summary>
        /// The catalogue of modules that can be quick modules.
        /// </summary>
        public GetQuickModulesResponse GetQuickModules(GetQuickModulesRequest request)
        {
            lock (Store.Lock)
            {
                if (Store.Check(request.reqModel.LoginName, request.reqModel.Pwd) == null)
                {
                    return new GetQuickModulesResponse { GetQuickModulesResult = Store.LoginFailed() };
                }
                return new GetQuickModulesResponse
                {
                    GetQuickModulesResult = Store.Ok(),
                    resModel = new GetQuickModulesResModel
                    {
                        QuickModulesList = Store.Modules.Where(m => m.Quick)
                            .Select(m => new QuickModules { ModulesCode = m.Code, ModulesName = m.Name, ParentModulesCode = m.Parent }).ToArray()
                    }
                };
            }
        }

        /// <summary>
        /// Replaces the logged-in user's quick modules with the list sent, keeping show index and hot key.
        /// </summary>
        public SaveQuickModulesResponse SaveQuickModules(SaveQuickModulesRequest request)
        {
            lock (Store.Lock)
            {
                Account account = Store.Check(request.reqModel.LoginName, request.reqModel.Pwd);
                if (account == null)
                {
                    return new SaveQuickModulesResponse { SaveQuickModulesResult = Store.LoginFailed() };
                }
                Store.Quick.RemoveAll(q => q.UserID == account.UserID);
                foreach (QuickModules item in request.reqModel.quickmodules ?? new QuickModules[0])
                {
                    Store.Quick.Add(new QuickRow { UserID = account.UserID, Code = item.ModulesCode, ShowIndex = item.ModuleShowIndex, HotKey = item.HotKey });
                }
                return new SaveQuickModulesResponse
                {
                    SaveQuickModulesResult = Store.Ok("快捷功能已保存，重新启动程序后生效。是否立即重启？"),
                    resModel = new SaveQuickModulesResModel()
                };
            }
        }

        public GetVipTypeResponse GetVipType(GetVipTypeRequest request) { throw new NotSupportedException(); }
        public GetEmployeeListResponse GetEmployeeList(GetEmployeeListRequest request) { throw new NotSupportedException(); }
        public GetSupplierBasisListResponse GetSupplierBasisList(GetSupplierBasisListRequest request) { throw new NotSupportedException(); }
        public GetIndustryListResponse GetIndustryList(GetIndustryListRequest request) { throw new NotSupportedException(); }
        public GetIntegralTypeListResponse GetIntegralTypeList(GetIntegralTypeListRequest request) { throw new NotSupportedException(); }
        public GetIntegralPatternListResponse GetIntegralPatternList(GetIntegralPatternListRequest request) { throw new NotSupportedException(); }
        public GetRoleListResponse GetRoleList(GetRoleListRequest request) { throw new NotSupportedException(); }
    }
}
