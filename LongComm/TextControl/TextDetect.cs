/*
 * Checks whether text, after trimming, consists only of ASCII digits.
 */
namespace LongComm.TextControl
{
    /// <summary>
    /// 文本检测
    /// </summary>
    public class TextDetect
    {
        #region 是否数字串
        /// <summary>
        /// 判断文本是否全由数字组成（忽略首尾空白；空文本不是数字串）
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsNumberStr(string text)
        {
            if (text == null || text.Trim() == "")
            {
                return false;
            }
            foreach (char c in text.Trim())
            {
                // Signs and other digit forms fail. "-5", "1.5" and full-width "３" all return
                // false.
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
