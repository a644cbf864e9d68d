/*
 * A single static, thread-safe queue of UIInfoModel entries shared across the whole process.
 */
using System.Collections.Concurrent;

namespace DotNettyFrom.common
{
    public class DataModel
    {
        public static BlockingCollection<UIInfoModel> ReceCollection = new BlockingCollection<UIInfoModel>();
    }
}
