/*
 * Repair user whose comma-separated RepairRight codes are turned into role names.
 */
namespace SYLERO.CarRepair.Model
{
    using System;
   public class RepairUserInfo:SYLERO.CarManager.Model.UserInfo
    {
        /// <summary>
        /// Maps codes 1 to 4 to role names, skips unknown codes and returns empty for null; "1,3"
        /// gives 部门经理,项目经理 once the outer commas are trimmed.
        /// </summary>
        public string RepairRightStr
        {
            get
            {
                string str = "";
                if (RepairRight == null)
                    return str;
             string[] strs=   RepairRight.Split(',');
             foreach (string t in strs)
                {
                    if (t == "1")
                        str += "部门经理,";
                    if (t == "2")
                        str += "项目主管,";
                    if (t == "3")
                        str += "项目经理,";
                    if (t == "4")
                        str += "普通用户";
                }
             return str.Trim(',');


            }
        }

    }
}
