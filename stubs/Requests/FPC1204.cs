// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 自动结转设置（F_PC_1204）
    /// </summary>
    public static class FPC1204
    {
        /// <summary>
        /// 自动结转设置：AutoFlag（1：自动结转）, CarryoverDay（每月结转上月的日）
        /// </summary>
        public static ServiceResultEntity GetFPC1204Data(ClientRequestEntity cre)
        {
            DataView view = new DataView(ServerData.Table("CarryOverSetting"));
            return ServerData.Success(ServerData.ToDataSet(view.ToTable("Setting", false, "AutoFlag", "CarryoverDay")));
        }

        /// <summary>
        /// 保存自动结转设置（AutoFlag, CarryoverDay, UserCode）；结转日须在1～31之间
        /// </summary>
        public static ServiceResultEntity SetFPC1204Data(ClientRequestEntity cre)
        {
            int day = Convert.ToInt32(cre.Properties["CarryoverDay"]);
            if (day < 1 || day > 31)
            {
                return ServerData.Error("结转日必须在1～31之间。");
            }
            DataRow setting = ServerData.Table("CarryOverSetting").Rows[0];
            setting["AutoFlag"] = Convert.ToInt32(cre.Properties["AutoFlag"]);
            setting["CarryoverDay"] = day;
            setting["UpdateUserCode"] = cre.Properties["UserCode"];
            setting["UpdateTime"] = DateTime.Now;
            return ServerData.Success(null);
        }

        /// <summary>
        /// 自动结转：设为自动结转且已到本月的结转日（超过月末时为月末）时，结转上月（与 SetFPC1202Data 同样的规则，上月已结转或不是下一个结转月份时不做）
        /// </summary>
        public static void CarryOverIfDue()
        {
            DataRow setting = ServerData.Table("CarryOverSetting").Rows[0];
            DateTime today = DateTime.Today;
            if (Convert.ToInt32(setting["AutoFlag"]) != 1
                || today.Day < Math.Min(Convert.ToInt32(setting["CarryoverDay"]), DateTime.DaysInMonth(today.Year, today.Month)))
            {
                return;
            }
            DateTime month = today.AddDays(1 - today.Day).AddMonths(-1);
            FPC1202.CarryOver(month.ToString("yyyyMM"), month.AddMonths(1).AddDays(-1), "自动结转", 1, setting["UpdateUserCode"].ToString());
        }
    }
}
