namespace QQCollect.src.utils
{
    /// <summary> 
    /// 发送数据的类型. 
    /// </summary> 
    public enum PostDataType
    {
        /// <summary> 
        /// 字符串类型 
        /// </summary> 
        String,

        /// <summary> 
        /// 字节类型 
        /// </summary> 
        Byte,

        /// <summary> 
        /// 文件路径类型 
        /// </summary> 
        FilePath
    }

    /// <summary> 
    /// 结果的类型. 
    /// </summary> 
    public enum ResultType
    {
        /// <summary> 
        /// 表示只返回字符串类型 
        /// </summary> 
        String,

        /// <summary> 
        /// 表示返回字节类型 
        /// </summary> 
        Byte
    }

    /// <summary> 
    /// 返回的Cookie类型. 
    /// </summary> 
    public enum ResultCookieType
    {
        /// <summary> 
        /// 字符串类型,只返回向服务器提交的Cookie. 
        /// </summary> 
        String,

        /// <summary> 
        /// 返回CookieCollection类型 
        /// </summary> 
        CookieCollection
    }
}
