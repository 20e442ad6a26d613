// Stands in for the WCF server's member service: finds members kept in Store.
using System;
using System.Linq;
using DORDANOR.Public.VipUserService;

namespace DORDANOR.Server
{
    public class VipUserService : IVipUserService
    {
        /// <summary>
        /// Finds the company's members by id, or by a keyword within phone, name or card number, one page at a time.
        /// </summary>
        public SelectVipUserListResponse SelectVipUserList(SelectVipUserListRequest request)
        {
            lock (Store.Lock)
            {
                SelectVipUserListReqModel req = request.reqModel;
                if (Store.Check(req.LoginName, req.Pwd) == null)
                {
                    return new SelectVipUserListResponse { SelectVipUserListResult = Store.LoginFailed() };
                }
                string keyWord = req.KeyWord ?? "";
                var vips = Store.Vips.Where(v => v.CompanyID == req.CompanyID
                    && (req.VipUserID > 0 ? v.ID == req.VipUserID : v.Phone.Contains(keyWord) || v.Name.Contains(keyWord) || v.Number.Contains(keyWord)));
                return new SelectVipUserListResponse
                {
                    SelectVipUserListResult = Store.Ok(),
                    resModel = new SelectVipUserListResModel
                    {
                        VipUserLis = vips.Skip((req.PageIndex - 1) * req.PageSize).Take(req.PageSize)
                            .Select(v => new VipUser { VipName = v.Name, Gender = Store.GenderName(v.Gender), VipPhone = v.Phone, VipNumber = v.Number }).ToArray()
                    }
                };
            }
        }

        public SaveVipUserResponse SaveVipUser(SaveVipUserRequest request) { throw new NotSupportedException(); }
        public SelectVipTypeResponse SelectVipType(SelectVipTypeRequest request) { throw new NotSupportedException(); }
        public SaveVipTypeResponse SaveVipType(SaveVipTypeRequest request) { throw new NotSupportedException(); }
        public SaveVipRechargeResponse SaveVipRecharge(SaveVipRechargeRequest request) { throw new NotSupportedException(); }
        public SaveFrequencyRechargeResponse SaveFrequencyRecharge(SaveFrequencyRechargeRequest request) { throw new NotSupportedException(); }
        public SelectVipRecordResponse SelectVipRecord(SelectVipRecordRequest request) { throw new NotSupportedException(); }
    }
}
