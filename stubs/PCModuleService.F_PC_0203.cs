// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 生产线配置（F_PC_0203）与检验工序属性（F_PC_0206）
    /// </summary>
    public partial class PCModuleService
    {
        /// <summary>
        /// 生产线的明细：lineTable（生产线）、procedureTable（全部工序，含已删除），
        /// 以及有效工序（按 NodeNo）的产品、工号、缺陷、漏检缺陷与责任工种、窑具；新建（ID 0）时各表为空
        /// </summary>
        public DataSet GetProductionLineDetail(int lineID)
        {
            lock (ServerData.Db)
            {
                DataTable line = LineCopyTable("ProductionLine", "ProductionLineID = " + lineID, "lineTable");
                DataTable procedures = LineCopyTable("Procedure", "ProductionLineID = " + lineID, "procedureTable");
                DataTable goods = LineNewTable("procedureGoodsTable", "NodeNo", "GoodsID", "GoodsCode", "GoodsName", "GoodsTypeName", "GoodsSpecification");
                DataTable users = LineNewTable("procedureUserTable", "NodeNo", "UserID", "UserCode", "UserName");
                DataTable defects = LineNewTable("procedureDefectTable", "NodeNo", "DefectID", "DefectCode", "DefectName");
                DataTable jobs = LineNewTable("defectProcedureJobsTable", "NodeNo", "DefectID", "DefectCode", "DefectName", "JobsID", "JobsCode", "JobsName");
                DataTable kilns = LineNewTable("procedureKilnTable", "NodeNo");
                foreach (DataRow procedure in procedures.Select("ValueFlag = 1"))
                {
                    string ofProcedure = "ProcedureID = " + procedure["ProcedureID"];
                    object nodeNo = procedure["NodeNo"];
                    foreach (DataRow row in LineRows("ProcedureGoods", ofProcedure))
                    {
                        DataRow g = LineRows("Goods", "GoodsID = " + row["GoodsID"]).First();
                        DataRow type = LineRows("GoodsType", "GoodsTypeID = " + (g.IsNull("GoodsTypeID") ? 0 : g["GoodsTypeID"])).FirstOrDefault();
                        goods.Rows.Add(nodeNo, g["GoodsID"], g["GoodsCode"], g["GoodsName"], type == null ? DBNull.Value : type["GoodsTypeName"], g["GoodsSpecification"]);
                    }
                    foreach (DataRow row in LineRows("ProcedureUser", ofProcedure))
                    {
                        DataRow u = LineRows("Users", "UserID = " + row["UserID"]).First();
                        users.Rows.Add(nodeNo, u["UserID"], u["UserCode"], u["UserName"]);
                    }
                    foreach (DataRow row in LineRows("ProcedureDefect", ofProcedure))
                    {
                        DataRow d = LineRows("Defect", "DefectID = " + row["DefectID"]).First();
                        defects.Rows.Add(nodeNo, d["DefectID"], d["DefectCode"], d["DefectName"]);
                    }
                    foreach (DataRow row in LineRows("DefectProcedureJobs", ofProcedure))
                    {
                        DataRow d = LineRows("Defect", "DefectID = " + row["DefectID"]).First();
                        DataRow j = LineRows("Jobs", "JobsID = " + row["JobsID"]).First();
                        jobs.Rows.Add(nodeNo, d["DefectID"], d["DefectCode"], d["DefectName"], j["JobsID"], j["JobsCode"], j["JobsName"]);
                    }
                    foreach (DataRow row in LineRows("ProcedureKiln", ofProcedure))
                    {
                        kilns.Rows.Add(nodeNo);
                    }
                }
                return ServerData.ToDataSet(line, procedures, goods, users, defects, jobs, kilns);
            }
        }

        /// <summary>
        /// 工序是否有在产产品：true 表示不能删除
        /// </summary>
        public bool GetAllowDelete(int procedureID)
        {
            lock (ServerData.Db)
            {
                return LineRows("InProcessProduct", "ProcedureID = " + procedureID).Any();
            }
        }

        /// <summary>
        /// 保存生产线。依次检查：更新时时间戳不一致 -7；编码与其他有效生产线重复 -3；
        /// 授权：本服务器没有授权，有工序的生产线一律 -10（工序总数量超过了授权数量）。
        /// 没有工序的生产线：新建或更新生产线，删除状态（2）的工序置为无效，返回生产线ID
        /// </summary>
        public int SaveProductionLine(ProductionLineEntity entity)
        {
            lock (ServerData.Db)
            {
                DataTable lines = ServerData.Table("ProductionLine");
                DataRow line = null;
                if (entity.ProductionLineID > 0)
                {
                    line = LineRows("ProductionLine", "ProductionLineID = " + entity.ProductionLineID).FirstOrDefault();
                    if (line == null || Convert.ToDateTime(line["OPTimeStamp"]) != entity.OPTimeStamp)
                    {
                        return -7;
                    }
                }
                if (LineRows("ProductionLine", "ValueFlag = 1 AND ProductionLineCode = " + ServerData.Quote(entity.ProductionLineCode)
                    + " AND ProductionLineID <> " + entity.ProductionLineID).Any())
                {
                    return -3;
                }
                if (entity.ProcedureList != null && entity.ProcedureList.Any(p => p.ProcedureState != 2))
                {
                    return -10;
                }
                if (line == null)
                {
                    line = lines.NewRow();
                    line["ProductionLineID"] = ServerData.NextId("ProductionLine", "ProductionLineID");
                    line["ValueFlag"] = 1;
                    lines.Rows.Add(line);
                }
                line["ProductionLineCode"] = entity.ProductionLineCode;
                line["ProductionLineName"] = entity.ProductionLineName;
                line["Remarks"] = entity.Remarks;
                line["FlowXML"] = entity.FlowXML;
                line["OPTimeStamp"] = ServerData.NewTimeStamp();
                foreach (ProcedureEntity deleted in (entity.ProcedureList ?? new List<ProcedureEntity>()).Where(p => p.ProcedureID > 0))
                {
                    foreach (DataRow row in LineRows("Procedure", "ProcedureID = " + deleted.ProcedureID + " AND ProductionLineID = " + line["ProductionLineID"]))
                    {
                        row["ValueFlag"] = 0;
                    }
                }
                return Convert.ToInt32(line["ProductionLineID"]);
            }
        }

        /// <summary>
        /// 保存一个有效工序的属性及其产品、工号、缺陷、漏检缺陷、窑具；
        /// 工序不存在、已删除或编码与本生产线其他工序重复时返回 0，成功时返回工序ID
        /// </summary>
        public int SaveProcedureInfo(ProcedureEntity entity)
        {
            lock (ServerData.Db)
            {
                DataRow row = LineRows("Procedure", "ValueFlag = 1 AND ProcedureID = " + entity.ProcedureID).FirstOrDefault();
                if (row == null || LineRows("Procedure", "ProductionLineID = " + row["ProductionLineID"] + " AND ProcedureID <> " + entity.ProcedureID
                    + " AND ProcedureCode = " + ServerData.Quote(entity.ProcedureCode)).Any())
                {
                    return 0;
                }
                row["ProcedureCode"] = entity.ProcedureCode;
                row["ProcedureName"] = entity.ProcedureName;
                row["ModelType"] = entity.ModelType;
                row["NodeType"] = entity.NodeType;
                row["MustFlag"] = entity.MustFlag;
                row["CollectType"] = entity.CollectType;
                row["PieceType"] = entity.PieceType;
                row["IsSpecialRework"] = entity.IsSpecialRework;
                row["IsSemireWork"] = entity.IsSemireWork;
                row["OrganizationID"] = entity.OrganizationID;
                row["Remarks"] = entity.Remarks;
                row["MissPriority"] = entity.MissPriority;
                row["DisplayNo"] = entity.DisplayNo;
                row["UndoFlag"] = entity.UnDo;
                row["DeliverType"] = entity.DeliverType;
                row["BarCodePrintCopies"] = entity.BarCodePrintCopies;
                row["BarCodeFlag"] = entity.BarCodeFlag;
                LineReplaceRows("ProcedureGoods", entity.ProcedureID, entity.ProcedureGoodsTable, "GoodsID");
                LineReplaceRows("ProcedureUser", entity.ProcedureID, entity.ProcedureUserTable, "UserID");
                LineReplaceRows("ProcedureDefect", entity.ProcedureID, entity.ProcedureDefectTable, "DefectID");
                LineReplaceRows("DefectProcedureJobs", entity.ProcedureID, entity.DefectProcedureJobsTable, "DefectID", "JobsID");
                LineReplaceRows("ProcedureKiln", entity.ProcedureID, entity.ProcedureKilnTable);
                return entity.ProcedureID;
            }
        }

        /// <summary>
        /// 表中符合条件的行
        /// </summary>
        private static DataRow[] LineRows(string table, string filter)
        {
            return ServerData.Table(table).Select(filter);
        }

        /// <summary>
        /// 表中符合条件的行，复制到名为 name 的同结构新表（没有行时也有结构）
        /// </summary>
        private static DataTable LineCopyTable(string table, string filter, string name)
        {
            DataTable copy = ServerData.Table(table).Clone();
            copy.TableName = name;
            foreach (DataRow row in LineRows(table, filter))
            {
                copy.ImportRow(row);
            }
            return copy;
        }

        /// <summary>
        /// 新的表：NodeNo 与 *ID 列为整数，其他列为字符串
        /// </summary>
        private static DataTable LineNewTable(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
            {
                table.Columns.Add(column, column == "NodeNo" || column.EndsWith("ID") ? typeof(int) : typeof(string));
            }
            return table;
        }

        /// <summary>
        /// 以客户端的表（为 null 时不变）替换工序的子表行：每行写入工序ID与指定的列
        /// </summary>
        private static void LineReplaceRows(string table, int procedureID, DataTable rows, params string[] columns)
        {
            if (rows == null)
            {
                return;
            }
            foreach (DataRow old in LineRows(table, "ProcedureID = " + procedureID))
            {
                ServerData.Table(table).Rows.Remove(old);
            }
            foreach (DataRow row in rows.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                DataRow added = ServerData.Table(table).NewRow();
                added["ProcedureID"] = procedureID;
                foreach (string column in columns)
                {
                    added[column] = row[column];
                }
                ServerData.Table(table).Rows.Add(added);
            }
        }
    }
}
