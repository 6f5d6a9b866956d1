/*
 * GetDate takes no input and returns an empty string on every call.
 */
using System.Security.Cryptography;

namespace FundsManagement
{
    public class GetUseDate
    {
        /// <summary>
        /// 获取日期数据
        /// </summary>
        /// <returns></returns>
        public static string GetDate()
        {
            return string.Empty;
        }
    }
}
