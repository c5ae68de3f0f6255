/*
 * Links a production to a document with its own number, internal category, Extend and ExtendEx
 * values. It can also carry the full DocumentInfo next to the bare DocmentId.
 */
namespace SYLERO.CarProductAndRepair.Model
{
    public class ProductionDocmentInfo
    {
        public int Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 生产管理Id
        /// </summary>
        public int ProductionId { get; set; }

        /// <summary>
        /// 文档Id
        /// </summary>
        public int DocmentId { get; set; }

        /// <summary>
        /// 内部分类
        /// </summary>
        public int InerTypeId { get; set; }
        /// <summary>
        /// DocmentInfo and DocmentId are set independently. This class does not keep them in
        /// agreement.
        /// </summary>
        public DocumentInfo DocmentInfo { get; set; }

        public int Extend { get; set; }

        public string ExtendEx { get; set; }
    }
}
