using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 RedCategory 接口：推荐类别业务处理
    /// </summary>
    public interface IRedCategory
    {
        /// <summary>
        ///通过分页机制查询出所有的推荐类别
        /// </summary>
        /// <param name="pager">分页类</param>
        /// <returns>返回推荐类别列表</returns>
        IList<Model.RedCategory> GetAllRecdCategory(PagerParameter pager);

        /// <summary>
        /// 根据编号查询某推荐类别的详细信息
        /// </summary>
        /// <param name="recdCategoryId">编号</param>
        /// <returns></returns>
        Model.RedCategory GetRecdCategoryById(int recdCategoryId);

        /// <summary>
        /// 得到推荐类别信息的总数
        /// </summary>
        /// <returns></returns>
        int GetRecdCategoryCount();

        /// <summary>
        /// 添加推荐类别
        /// </summary>
        /// <param name="recdCategory">推荐类型表模型类</param>
        /// <returns>0表增加失败，非0表增加成功</returns>
        int AddRedCategory(Model.RedCategory recdCategory);

        /// <summary>
        /// 修改推荐类别
        /// </summary>
        /// <param name="recdCategory">推荐类型表模型类</param>
        /// <returns>0表修改失败，非0表修改成功</returns>
        int ModifyRedCategory(Model.RedCategory recdCategory);

        /// <summary>
        /// 根据编号删除相应的推荐类别
        /// </summary>
        /// <param name="recdCategoryId">推荐类别</param>
        /// <returns>0表删除失败，非0表删除成功</returns>
        int RemoveRecCategory(int recdCategoryId);
    }
}
