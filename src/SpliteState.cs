/*
 * Lists the three states a split worker thread moves between.
 */
namespace FileSpliter
{
    /// <summary>
    /// 分割线程的状态
    /// </summary>
    public enum SpliteState
    {
        Stopped,
        Running,
        Stopping
    }
}
