using System;

namespace Lending.RMF.AutoProcessService.Interface
{
    /// <summary>
    /// 自動處理介面
    /// </summary>
    public abstract class IAutoProcess
    {
        /// <summary>
        /// 每隔幾小時需執行
        /// </summary>
        private static int interval = 12;
        /// <summary>
        /// Static, so every implementation shares one value, which starts at 12 hours.
        /// </summary>
        public static int Interval
        {
            get
            {
                return interval;
            }
            set
            {
                // Any int is stored unchanged, including zero or negatives.
                interval = value;
            }
        }

        /// <summary>
        /// 處理動作
        /// </summary>
        /// <param name="handleTime">處理時間</param>
        /// <param name="param">參數</param>
        public abstract void Execute(DateTime handleTime, object param);
    }
}
