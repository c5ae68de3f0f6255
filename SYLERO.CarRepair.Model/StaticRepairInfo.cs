/*
 * Flat row of repair statistics for one serial number, linking a product system and project with
 * dates, warranty state, repair rate, files and staff names; Year and Warranty are computed on
 * each read.
 */
namespace SYLERO.CarRepair.Model
{
    using System;

  public  class StaticRepairInfo
    {
      public int Id { get; set; } 
      public string SerialNo { get; set; }
      public int SystemId { get; set; }
      public string SystemNo { get; set; }
      public string SystemName { get; set; } 
      public string SystemModel { get; set; } 
      public int ProjectId { get; set; }
      public string ProjectNo { get; set; }
      public string ProjectName { get; set; } 
      public int num { get; set; } 
      public DateTime SubDateTime { get; set; }
      /// <summary>
      /// Taken from SubDateTime, so an unset date gives year 1.
      /// </summary>
      public int Year { get { return SubDateTime.Year; } }
      public DateTime StarDateTime { get; set; } 
      public DateTime EndDateTime { get; set; } 
      public DateTime ChekeDateTime { get; set; }
      public bool IsWarranty { get; set; }
      /// <summary>
      /// True gives 在保 and false gives 过保; there is no third state.
      /// </summary>
      public string Warranty { get { return IsWarranty ? "在保" : "过保"; } }
       public string RepairRate { get; set; }
       public string Description { get; set; } 
       public string SolutionRemark { get; set; }
       public string FilePath { get; set; } 
       public string FileName { get; set; }
       public string ProductorName { get; set; }
      public string DebugerName { get; set; }
      public string CheckerName { get; set; }
    }
}
