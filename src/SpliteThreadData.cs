/*
 * Carries one split job's source file, its byte size, output folder and part size to the split
 * worker thread; each value is set once in the constructor.
 */
namespace FileSpliter
{
    /// <summary>
    /// 传给分割线程的参数
    /// </summary>
    public class SpliteThreadData
    {
        public string FileName { get; private set; }
        public long FileSize { get; private set; }
        public string SavePath { get; private set; }
        public decimal SplitedSize { get; private set; }

        public SpliteThreadData(string fileName, long fileSize, string savePath, decimal splitedSize)
        {
            FileName = fileName;
            FileSize = fileSize;
            SavePath = savePath;
            SplitedSize = splitedSize;
        }
    }
}
