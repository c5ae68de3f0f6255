/*
 * Builds the contract add, edit and view dialog at load time. It binds recvInfo, or a new
 * ContractInfo if none was given, as the record and adds one field per contract property, each
 * locked in View mode. When the contract has system lines, it appends a system-list grid. Save
 * adds when Id is 0, modifies otherwise, and skips saving in View mode.
 */
using System;
using SYLERO.CarManager.BLL.ContractBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.ContractForm
{
    /// <summary>
    /// 合同添加、修改、查看（下方列出合同的系统清单）
    /// </summary>
    public class ContractDetailForm : EditForm
    {
        /// <summary>
        /// 合同信息
        /// </summary>
        public ContractInfo recvInfo { get; set; }

        /// <summary>
        /// 操作类型，View为只读查看
        /// </summary>
        public BtnFunctionType btnFunciton { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // Add mode passes no contract, so a blank one is created here. Its Id of 0 then
            // selects the 添加合同 title and the add path in Save.
            if (recvInfo == null)
                recvInfo = new ContractInfo();
            Record = recvInfo;
            bool view = btnFunciton == BtnFunctionType.View;
            // View mode takes priority over the Id check, so viewing a new contract is still
            // titled 合同详情.
            this.Text = view ? "合同详情" : recvInfo.Id == 0 ? "添加合同" : "修改合同";
            AddField("No", "合同编号", view);
            AddField("Name", "合同名称", view);
            AddField("Type", "合同类型", view);
            AddField("PersonInCharge", "负责人", view);
            AddField("PartmentInCharge", "负责部门", view);
            AddField("StartTime", "开始日期", view);
            AddField("Endtime", "结束日期", view);
            if (recvInfo.ContractSystemInfos != null && recvInfo.ContractSystemInfos.Count > 0)
            {
                // The grid is placed 40 px above the current client bottom, and the form then
                // grows by 210 px. For example, a 300 px-high client puts the grid at y=260 to 460
                // and ends 510 px high.
                var grid = new ContractSystemGrid { Location = new System.Drawing.Point(15, this.ClientSize.Height - 40), Size = new System.Drawing.Size(560, 200) };
                grid.SetContract(recvInfo);
                this.Controls.Add(grid);
                this.ClientSize = new System.Drawing.Size(590, this.ClientSize.Height + 210);
            }
            base.OnLoad(e);
        }

        protected override bool Save()
        {
            // In View mode nothing is written, and true is returned so closing counts as success.
            if (btnFunciton == BtnFunctionType.View)
                return true;
            return recvInfo.Id == 0 ? ContractBLL.AddContractInfomation(recvInfo) : ContractBLL.ModifyContractInfomation(recvInfo);
        }
    }
}
