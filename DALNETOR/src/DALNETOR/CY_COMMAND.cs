namespace DALNETOR
{
    /// <summary>
    /// 引擎命令: the engine requests that are used by name.
    /// </summary>
    public enum CY_COMMAND : uint
    {
        /// <summary>Changes a clone task: createXml of its CloneDetail, task = its number.</summary>
        CLONE_MODIFY = 30,
        /// <summary>Dispatch: the engine sends the clone-task list again (notify 27).</summary>
        GROUP_REFRESH = 31,
        /// <summary>The log entries the engine keeps.</summary>
        LOG_QUERY = 50,
        /// <summary>The runs of one clone task.</summary>
        HISTORY_QUERY = 51
    }
}
