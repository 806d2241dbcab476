using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// log相关信息
    /// </summary>
    public enum Log_Type 
    { 
        /// <summary>
        /// Values run 0 to 4 in this order, and reordering changes their numbers.
        /// </summary>
        LT_Debug,//调试输出
        LT_Info, //文本输出信息
        LT_Warn, //警示信息
        LT_Error,//报错信息
        LT_Assert//代码assert断言
    };
    /// <summary>
    /// 日志输出信息，就是一个回调函数
    /// </summary>
    public delegate void LogSystemOutputDelegation(Log_Type type, string msg);
}
