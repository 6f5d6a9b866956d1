/*
 * A trade record entity that holds only the date of the operation.
 */
using System;

namespace Model
{
    /// <summary>
    /// 交易记录实体类
    /// </summary>
    public class OperationRecord
    {
        public DateTime OperationDate { get; set; }
    }
}
