using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 Volume 接口：集业务处理
    /// </summary>
    public interface IVolume
    {
        /// <summary>
        /// 根据书的编号搜索其所有的集(有分页机制)
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        IList<Model.Volume> GetVolumeByBookId(int bookId, Model.PagerParameter pager);

        /// <summary>
        /// 根据书的编号搜索其所有的集
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <returns></returns>
        IList<Model.Volume> GetVolumeByBookId(int bookId);

        /// <summary>
        /// 添加集
        /// </summary>
        /// <param name="volume">集表模型类</param>
        /// <returns></returns>
        int AddVolume(Model.Volume volume);

        /// <summary>
        /// 根据集编号删除相应的集
        /// </summary>
        /// <param name="volumeId">集编号</param>
        /// <returns></returns>
        int RemoveVolume(int volumeId);

        /// <summary>
        /// 修改集
        /// </summary>
        /// <param name="volume">集表模型类</param>
        /// <returns></returns>
        int ModifyVolume(Model.Volume volume);

        /// <summary>
        /// 根据集编号查询集
        /// </summary>
        Model.Volume GetVolumeByVolumeId(int VolumeId);
    }
}
