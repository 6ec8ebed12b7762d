namespace NorreBex
{
    /// <summary>
    /// 程序入口：各部件的静态构造函数在初始化时调用，可重复调用
    /// </summary>
    public static class NorreBex
    {
        /// <summary>
        /// 启动：无需预先准备任何内容
        /// </summary>
        public static void Startup()
        {
        }
    }
}
