/*
 * Lists the three states a merge worker thread moves between.
 */
namespace FileSpliter
{
    /// <summary>
    /// 合并线程的状态
    /// </summary>
    public enum CombinState
    {
        Stopped,
        Running,
        Stopping
    }
}
