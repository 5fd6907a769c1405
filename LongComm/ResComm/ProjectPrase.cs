namespace ResComm
{
    /// <summary>
    /// 项目解析器。The shell only constructs one (Program.projectPraser) and calls no member.
    /// </summary>
    public class ProjectPrase
    {
    }
}
