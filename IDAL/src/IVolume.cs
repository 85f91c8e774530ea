using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 Volume 接口：集表的数据操作
    /// </summary>
    public interface IVolume
    {
        /// <summary>
        /// 根据书的编号查询其所有的集(有分页机制)
        /// </summary>
        IList<Model.Volume> SelectVolumeByBookId(int bookId, Model.PagerParameter pager);

        /// <summary>
        /// 根据书的编号查询其所有的集
        /// </summary>
        IList<Model.Volume> SelectVolumeByBookId(int bookId);

        /// <summary>
        /// 添加集
        /// </summary>
        int InsertVolume(Model.Volume volume);

        /// <summary>
        /// 根据集编号删除相应的集
        /// </summary>
        int DeleteVolume(int volumeId);

        /// <summary>
        /// 修改集
        /// </summary>
        int UpdateVolume(Model.Volume volume);

        /// <summary>
        /// 根据集编号查询集
        /// </summary>
        Model.Volume SelectVolumeByVolumeId(int VolumeId);
    }
}
