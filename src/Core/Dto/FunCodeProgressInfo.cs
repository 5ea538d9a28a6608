/*
 * Tracks progress through a run of function codes, with a total, a current count, the code in hand
 * and an error flag with its message, turned into a percentage by GetProgress.
 */
namespace ConverterSetting.Core.Dto
{
    public class FunCodeProgressInfo
    {
        /// <summary>
        /// 总数
        /// </summary>
        public int SumCount { get; set; }

        /// <summary>
        /// 当前读取数
        /// </summary>
        public int CurrentCount { get; set; }

        /// <summary>
        /// 当前读取功能码
        /// </summary>
        public string CurrentFunCode { get; set; }

        /// <summary>
        /// 是否发生异常
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// 异常描述
        /// </summary>
        public string ErrorMessage { get; set; }

        public int GetProgress()
        {
            // A zero total reports as complete and avoids dividing by zero.
            if (SumCount == 0)
            {
                return 100;
            }
            // Divides in double and truncates, so 1 of 3 gives 33, and a count above the total
            // gives more than 100.
            return (int)((double)CurrentCount / SumCount * 100);
        }
    }
}
