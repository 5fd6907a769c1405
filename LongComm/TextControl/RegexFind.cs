using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LongComm.TextControl
{
    /// <summary>
    /// 正则查找
    /// </summary>
    public class RegexFind
    {
        #region 查找所有数字
        /// <summary>
        /// 查找文本中的所有数字（连续的数字算一个），按出现顺序返回
        /// For example "今天已重发3次，还可重发17次" gives 3 and 17.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static List<int> FindAllNum(string text)
        {
            List<int> numList = new List<int>();
            if (string.IsNullOrEmpty(text))
            {
                return numList;
            }
            foreach (Match m in Regex.Matches(text, "[0-9]+"))
            {
                int num;
                // A run of digits too long for an int is not a count and is left out.
                if (int.TryParse(m.Value, out num))
                {
                    numList.Add(num);
                }
            }
            return numList;
        }
        #endregion
    }
}
