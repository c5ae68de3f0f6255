/*
 * Holds one check record for display, keeping the CheckInfo model in Date alongside flattened
 * columns such as system, chargers, customers, path, remark and time.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using SYLERO.CarProductAndRepair.Model;
    using System;
    using System.Runtime.CompilerServices;

    internal class CheckedInfo
    {
        public int CheckInfoId { get; set; }

        public int CheckType { get; set; }

        public string Chargers { get; set; }

        public string Customers { get; set; }

        public CheckInfo Date { get; set; }

        public string Path { get; set; }

        public string Remark { get; set; }

        public int SystemId { get; set; }

        public string SystemName { get; set; }

        public DateTime Time { get; set; }

        /// <summary>
        /// Maps CheckType to a display label: 1, 2 and 3 each return a fixed label, and any other
        /// value, including 0, returns an empty string.
        /// </summary>
        public string strCheck
        {
            get
            {
                switch (this.CheckType)
                {
                    case 1:
                        return "内部验收";

                    case 2:
                        return "现场验收";

                    case 3:
                        return "交互验收";
                }
                return "";
            }
        }
    }
}
