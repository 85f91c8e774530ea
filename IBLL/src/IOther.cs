namespace IBLL
{
    /// <summary>
    /// 业务层 Other 接口：后台管理树业务处理
    /// </summary>
    public interface IOther
    {
        /// <summary>
        /// 根据上级编号得到后台管理树的子节点
        /// </summary>
        global::System.Data.DataSet GetAdminTree(int parentId);
    }
}
