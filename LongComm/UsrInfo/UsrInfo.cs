namespace LongComm.UsrInfo
{
    /// <summary>
    /// 用户信息。The shell imports this namespace (AlibabaMainThread.cs) but uses none of its
    /// members; a namespace from a referenced assembly is only seen through a type in it.
    /// </summary>
    internal class UsrInfo
    {
    }
}
