/*
 * Opens the list-based define-person form for a single product by wrapping that product in a
 * one-element list.
 */
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 修改一个产品的定义人
    /// </summary>
    public class ChangeDefinePerson : ListChangeDefinePersonForm
    {
        public ChangeDefinePerson(SystemInfo systemInfo) : base(new List<SystemInfo> { systemInfo })
        {
        }
    }
}
